/*
 * Nineteen authorization attributes gate Update, Insert, Delete and Query on the
 * VResumoVendas_DevolucaoPorDia, DevolucaoPorOperador, DevolucaoPorTerminal and FaixaHoraria
 * groups, and Update, Insert and Delete on the Kit group, which has no Query class. Every class
 * has the same shape: IsAuthorized finds a ConsResumoVendasDomainService and returns Allowed at
 * once when that service reports IsSecure. Otherwise it returns whatever
 * BeltaroAutorization.ValidateAuthorization decides, passing the operation type, one fixed
 * resource string and a set of HTTP headers. The headers come from the service when one is found,
 * and from ServiceHelper.GetHttpHeaders when none is. Authorize runs the check directly: it stores
 * the given service in a private field, then calls IsAuthorized with a null context, which is the
 * only path that reads that field.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    /// <summary>
    /// The principal argument is never read, so the outcome depends only on the service's IsSecure
    /// flag and on what ValidateAuthorization makes of the operation type, resource string and
    /// headers.
    /// </summary>
    public class VResumoVendas_DevolucaoPorDiaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;
        /// <summary>
        /// Returns Allowed without any outside check when a service is found and IsSecure is true;
        /// a missing service, or IsSecure false, hands the decision to ValidateAuthorization with
        /// AuthorizationType.Update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // Worked case: a context whose GetService yields nothing of type
            // ConsResumoVendasDomainService makes the as cast give null, so the IsSecure test is
            // skipped and the headers passed on come from ServiceHelper.GetHttpHeaders.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// This runs the same check outside the framework pipeline.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            // The field keeps this reference after the call returns, and the next Authorize call
            // replaces it; passing null clears it, so the check then falls back to the helper
            // headers.
            _domainService = domainService;

            // The null context is what makes IsAuthorized read _domainService instead of asking a
            // context; the null principal has no effect because it is never read.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the Update class above; the only difference is that AuthorizationType.Insert is
    /// passed to ValidateAuthorization.
    /// </summary>
    public class VResumoVendas_DevolucaoPorDiaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Read only on the null-context path of IsAuthorized; it stays null until Authorize sets
        /// it.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;
        /// <summary>
        /// A secure service gives Allowed; otherwise the Insert decision comes from
        /// ValidateAuthorization and is returned unchanged.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // A context that is present but holds no such service still yields null here, and the
            // stored field is not tried as a fallback in that case.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // The && short-circuits, so IsSecure is read only when a service exists and a null
            // service cannot throw here.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The field is set before IsAuthorized runs, so the check right after sees the service
        /// passed in.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            // Overwrites any service left by an earlier Authorize call on the same attribute
            // instance.
            _domainService = domainService;

            // Gives the same result the framework path would give for this service with the Insert
            // type.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete counterpart in the DevolucaoPorDia group; it passes the same resource string that the
    /// group's Update, Insert and Query classes use.
    /// </summary>
    public class VResumoVendas_DevolucaoPorDiaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Null by default, so a check with no context that runs before any Authorize call uses the
        /// helper headers.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;
        /// <summary>
        /// A secure service gives Allowed; otherwise the result is whatever ValidateAuthorization
        /// returns for Delete with the headers chosen below.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // The secure flag and the headers are both read from this one resolved service, so
            // within a single check they cannot come from two different services.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // This test is the only way to grant access without calling ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Example: Authorize(svc) with svc.IsSecure true returns Allowed; with it false,
        /// ValidateAuthorization receives Delete, the fixed resource string and svc.Headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            // Context and principal are both null so that the stored service is the one checked.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query check for the DevolucaoPorDia group, reachable through the framework or through
    /// Authorize like the other classes.
    /// </summary>
    public class VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;
        /// <summary>
        /// For Query, a secure service lets the read through without calling ValidateAuthorization;
        /// otherwise ValidateAuthorization decides.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // When the framework supplies a context, any service stored by an earlier Authorize
            // call on this instance is ignored.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // IsSecure is read at the moment of the check, so a later change to the flag affects
            // only later checks.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Because the argument defaults to null, Authorize() with no argument checks Query against
        /// the helper headers alone.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// This authorizes Update on returns by operator.
    /// </summary>
    public class VResumoVendas_DevolucaoPorOperadorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service given to Authorize until the next call replaces it.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;
        /// <summary>
        /// Same logic as the DevolucaoPorDia Update check, with the same resource string and the
        /// Update type; only the class differs.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // Without a context, the service comes from the field set by Authorize.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Returns the Update result for the given service, or for the helper headers when the
        /// argument is null.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert check for the DevolucaoPorOperador group.
    /// </summary>
    public class VResumoVendas_DevolucaoPorOperadorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // The service comes from the context when there is one, and from the stored field only
            // when there is none.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // Any service with IsSecure true is let through here, whatever the operation.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Sets the field, then runs the context-free path; the two steps must stay in this order
        /// for the argument to be used.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete check for the DevolucaoPorOperador group; only AuthorizationType.Delete sets it apart
    /// from the Insert class above.
    /// </summary>
    public class VResumoVendas_DevolucaoPorOperadorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // With a null context the stored field is used, and a null field means no service at
            // all.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // When this test fails, ValidateAuthorization gets Delete and the chosen headers.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service so the context-free check below uses its IsSecure flag and Headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query check for the DevolucaoPorOperador group.
    /// </summary>
    public class VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // If GetService returns an object of another type, the as cast gives null and the
            // helper headers are used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Returns Allowed straight away for a secure service, without calling
        /// ValidateAuthorization.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Update check for the DevolucaoPorTerminal group, with the same resource string as every
    /// other class here.
    /// </summary>
    public class VResumoVendas_DevolucaoPorTerminalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // The service is resolved once and used for both the secure test and the choice of
            // headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // Headers from the service are used only when a service exists; the helper is called
            // only when none does.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Example: Authorize() with no argument and no stored service sends Update, the resource
        /// string and the helper headers to ValidateAuthorization.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert check for the DevolucaoPorTerminal group.
    /// </summary>
    public class VResumoVendas_DevolucaoPorTerminalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // Same context-first lookup as the other classes, with the field used only when the
            // context is null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Sets the field and runs the context-free check; the stored service stays on the instance
        /// afterwards.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete check for the DevolucaoPorTerminal group.
    /// </summary>
    public class VResumoVendas_DevolucaoPorTerminalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // Allowed here skips ValidateAuthorization; otherwise its Delete result is returned as
            // it is.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry for code that must check Delete access without the framework.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query check for the DevolucaoPorTerminal group.
    /// </summary>
    public class VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // The context lookup wins whenever a context exists, even if it finds nothing.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// A null argument clears any earlier service, so this call cannot reuse a stale one.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Update check for the FaixaHoraria group; it passes the same resource string and Update type
    /// as the Update classes above.
    /// </summary>
    public class VResumoVendas_FaixaHorariaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // If no service is found, the IsSecure bypass cannot apply and the helper headers are
            // used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the Update check against the given service, or against the helper headers when none
        /// is given.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert check for the FaixaHoraria group.
    /// </summary>
    public class VResumoVendas_FaixaHorariaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // A secure service allows Insert; otherwise ValidateAuthorization decides.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete check for the FaixaHoraria group.
    /// </summary>
    public class VResumoVendas_FaixaHorariaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // Context-first lookup; the stored field matters only on the path Authorize takes.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query check for the FaixaHoraria group.
    /// </summary>
    public class VResumoVendas_FaixaHorariaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The result is Allowed for a secure service, else ValidateAuthorization's Query result
        /// for the selected headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// This authorizes Update on the kits view.
    /// </summary>
    public class VResumoVendas_KitUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Shared by the Update check below; set by Authorize and left in place afterwards.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // A null context means the call came through Authorize or from code that passed no
            // context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Checks Kit Update access outside the framework pipeline, using the given service or the
        /// helper headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// This authorizes Insert on the kits view.
    /// </summary>
    public class VResumoVendas_KitInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // The service found here also supplies the headers whenever it is not null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Sets the field before the check so Insert is judged against this service.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// This authorizes Delete on the kits view.
    /// </summary>
    public class VResumoVendas_KitDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service kept for the context-free Delete check, the last class in the file.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // With a context, the service comes only from GetService; with none, only from the
            // field.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // When this test fails, ValidateAuthorization decides Kit Delete with the Delete type
            // and the same resource string as the other classes.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete,
                    "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro",
                    domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same two-step pattern as every Authorize here: store the service, then run the check
        /// with a null context.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
