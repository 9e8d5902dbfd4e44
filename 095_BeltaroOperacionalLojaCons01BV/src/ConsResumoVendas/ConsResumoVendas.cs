/*
 * Routes insert, delete, query and update checks for the sales-summary entities through one shared
 * authorization routine, with one attribute class per entity and operation. Each class finds a
 * ConsResumoVendasDomainService in one of two ways: from the authorization context the framework
 * passes in, or from a field set by its public Authorize method, which then runs the check with no
 * context. If no service is found, or the service reports IsSecure as false,
 * BeltaroAutorization.ValidateAuthorization makes the decision from the operation's
 * AuthorizationType, a resource key and the request headers. A service whose IsSecure is true is
 * allowed outright, and the principal argument is never read.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Insert check for the operator entity, mapped to AuthorizationType.Insert. Every class below
    /// has this same body and differs only in the AuthorizationType it passes. A change to the rule
    /// must therefore be made in each class.
    /// </summary>
    public class VResumoVendas_OperadorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal parameter is ignored, so the result depends only on which service is
        /// resolved and on what the shared validator returns.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // Two cases reach the validator. With no service, it gets headers from
            // ServiceHelper.GetHttpHeaders; with a service whose IsSecure is false, it gets that
            // service's own Headers. Example: Authorize() with no argument leaves the field null,
            // so the Insert check runs against the headers from GetHttpHeaders.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Runs the same check outside the framework pipeline for a chosen service. The argument
        /// may be left out, which leads to the header-only route.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            // The service must be stored before the call, because IsAuthorized takes it only from
            // its context or from this field. The stored value stays on the instance until the
            // next Authorize call replaces it.
            this._domainService = domainService;
            // Passing a null context is what makes IsAuthorized read the field instead of asking a
            // context for the service.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the operator entity. It uses the same logic as above but passes
    /// AuthorizationType.Delete.
    /// </summary>
    public class VResumoVendas_OperadorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // GetService combined with 'as' gives null when the context holds no
            // ConsResumoVendasDomainService. That null leads to the header fallback rather than an
            // exception.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // Example: a service whose IsSecure is true returns Allowed here without calling the
            // validator. If IsSecure is false, the validator receives Delete along with that
            // service's Headers.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Returns whatever IsAuthorized decides. A denial comes back as the validator's result,
        /// not as an exception raised here.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Holds the service given to Authorize. A framework call that supplies a context never
        /// reads this field.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for the operator entity, mapped to AuthorizationType.Query.
    /// </summary>
    public class VResumoVendas_OperadorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // Every class in this file passes the validator the same resource key string, so only
            // the AuthorizationType differs between them.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// A service with IsSecure true always gets Allowed here, since the field is set and the
        /// context is null.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Update check for the Sku entity, mapped to AuthorizationType.Update.
    /// </summary>
    public class VResumoVendas_SkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context is preferred whenever one is given, even if Authorize set the field
            // earlier on the same instance.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // When IsSecure is false, the service's Headers are passed instead of the current HTTP
            // headers, so the caller controls which headers the Update check sees.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Example: Authorize(null) behaves exactly like Authorize(). The field becomes null and
        /// the validator reads the headers from GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for the Sku entity, mapped to AuthorizationType.Insert.
    /// </summary>
    public class VResumoVendas_SkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Reading the service from the context lets the framework supply the instance that is
            // handling the current request.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // Example: Authorize(svc) with svc.IsSecure false gives ValidateAuthorization(Insert,
            // key, svc.Headers), and its result is returned unchanged.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            // Overwrites any service stored by an earlier call, so each Authorize call sees only
            // its own argument.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the Sku entity, mapped to AuthorizationType.Delete.
    /// </summary>
    public class VResumoVendas_SkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // A null service is tested first, so reading IsSecure never happens on a null
            // reference.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Because the check depends on the field, a second Authorize call on the same instance
        /// replaces the service the first call used.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for the Sku entity, mapped to AuthorizationType.Query.
    /// </summary>
    public class VResumoVendas_SkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // Only the else branch skips the validator, and it needs both a resolved service and
            // IsSecure set to true.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            // A stored service is used only by the IsAuthorized call on the next line, or by a
            // later call that also passes a null context.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Update check for the payment-type entity, mapped to AuthorizationType.Update.
    /// </summary>
    public class VResumoVendas_TipoPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // The Update type and the shared key go to the validator. Its AuthorizationResult is
            // returned as is, with no further processing in this class.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// An entry point that returns the same decision the framework would make, given the same
        /// service and headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for the payment-type entity, mapped to AuthorizationType.Insert.
    /// </summary>
    public class VResumoVendas_TipoPagamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context that resolves no service gives the same result as an Authorize call made
            // without an argument.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Example: with no argument and no HTTP request data, the result depends on what
        /// GetHttpHeaders returns and on how the validator treats it.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the payment-type entity, mapped to AuthorizationType.Delete.
    /// </summary>
    public class VResumoVendas_TipoPagamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // Which headers are used depends only on whether a service was resolved, not on its
            // IsSecure value, because a secure service never reaches this call.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for the payment-type entity, mapped to AuthorizationType.Query.
    /// </summary>
    public class VResumoVendas_TipoPagamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // Query follows the same rule as the other operations: a secure service is allowed
            // without any header check.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Update check for the detailed payment-type entity, mapped to AuthorizationType.Update.
    /// </summary>
    public class VResumoVendas_TipoPagamentoDetalhadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The cast to ConsResumoVendasDomainService also turns a service of another type into
            // null, and null takes the header route.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for the detailed payment-type entity, mapped to AuthorizationType.Insert.
    /// </summary>
    public class VResumoVendas_TipoPagamentoDetalhadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // Example: a context holding a service with IsSecure false validates Insert against
            // that service's Headers, not against GetHttpHeaders.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the detailed payment-type entity, mapped to AuthorizationType.Delete.
    /// </summary>
    public class VResumoVendas_TipoPagamentoDetalhadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Supplying a service whose IsSecure is true lets a caller receive Allowed without any
        /// header validation.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for the detailed payment-type entity, mapped to AuthorizationType.Query.
    /// </summary>
    public class VResumoVendas_TipoPagamentoDetalhadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // The resource key here is the same as in the other classes, so the detailed entity
            // gets no separate key.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Update check for the per-terminal payment-type entity, mapped to AuthorizationType.Update.
    /// </summary>
    public class VResumoVendas_TipoPagamentoPorTerminalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // The fallback and the secure shortcut match every other class in this file, so
            // changes should be kept in step with them.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for the per-terminal payment-type entity, mapped to AuthorizationType.Insert.
    /// </summary>
    public class VResumoVendas_TipoPagamentoPorTerminalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // When the service is null, the headers are fetched at the moment of the call, so they
            // reflect the request being handled at that point.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for the per-terminal payment-type entity, mapped to AuthorizationType.Delete.
    /// </summary>
    public class VResumoVendas_TipoPagamentoPorTerminalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// The stored service stays on this attribute instance after the call returns.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConsResumoVendasDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for the per-terminal payment-type entity, mapped to AuthorizationType.Query.
    /// </summary>
    public class VResumoVendas_TipoPagamentoPorTerminalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;

            // Example: Authorize() leaves the service null, so the validator receives Query, the
            // shared key and the headers from GetHttpHeaders.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Holds the service given to Authorize. A check that has a context ignores this field.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;
    }
}
