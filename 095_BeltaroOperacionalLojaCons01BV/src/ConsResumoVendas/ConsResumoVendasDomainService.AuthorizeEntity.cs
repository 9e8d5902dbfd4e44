/*
 * Decides whether insert, update, delete or query access is allowed, with one attribute class per
 * entity and operation. Every class runs the same check. If the ConsResumoVendasDomainService in
 * play reports IsSecure, access is allowed at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides, given the class's fixed operation type, a
 * fixed resource string and HTTP headers. The service comes from the framework's
 * AuthorizationContext, or from a field that Authorize fills just before it runs the check itself.
 * The headers come from that service, or from ServiceHelper.GetHttpHeaders when no service is
 * found.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    /// <summary>
    /// Insert check for the filter entity. Every class below repeats this structure with its own
    /// AuthorizationType, so the notes here apply to each of them.
    /// </summary>
    public class VResumoVendasFiltroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Runs with a real context when the framework authorizes an operation, and with a null
        /// context when Authorize below calls it. The null test on the context is the only thing
        /// that picks the service source.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // The && is evaluated before the ?:, so the condition reads "service found and
            // IsSecure", and short-circuiting keeps IsSecure from being read on a null service.
            // Example: Authorize() is called with no argument, so domainService is null. The
            // shortcut is skipped, and ValidateAuthorization gets Insert, the resource string and
            // ServiceHelper.GetHttpHeaders().
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;
        /// <summary>
        /// Lets code outside the framework pipeline run this check for a given service. The
        /// argument defaults to null, and then the IsSecure shortcut can never apply and the
        /// ambient HTTP headers are used.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            // Has to be stored before the call below, because IsAuthorized reads the field only on
            // the null-context path. The value stays in this instance until the next Authorize
            // call overwrites it.
            _domainService = domainService;
            // A null context forces the field path. IsAuthorized never reads the principal
            // argument, so passing null here changes nothing.
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Delete permission for the same filter entity. It follows the insert class above, and
    /// AuthorizationType.Delete is its only change.
    /// </summary>
    public class VResumoVendasFiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The cast with "as" yields null when GetService returns nothing or an object of
            // another type. That sends the check to the header fallback instead of throwing.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // A secure service allows the delete without ValidateAuthorization being called.
            // Otherwise the Delete type is passed along with the service's own headers, or the
            // ambient ones when the service is null.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Holds the service passed to Authorize. When the framework supplies a context this field
        /// is ignored, even if an earlier Authorize call left a value in it.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            // The result is returned unchanged, so the caller sees either Allowed from the
            // shortcut or whatever ValidateAuthorization produced.
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Read-access check for the filter entity. The IsSecure shortcut also covers queries, so a
    /// secure service skips ValidateAuthorization even for reads.
    /// </summary>
    public class VResumoVendasFiltroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the service is looked up by the exact ConsResumoVendasDomainService
            // type. With no context, the stored field is used as is, including null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        /// <summary>
        /// Calling Authorize(null) here gives the same outcome as calling it with no argument: the
        /// ambient headers and AuthorizationType.Query go to ValidateAuthorization.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// First of four Atributo01 classes, one per operation. This one passes
    /// AuthorizationType.Update.
    /// </summary>
    public class VResumoVendas_Atributo01UpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // Headers are taken from the found service even when its IsSecure is false, so that
            // service's Headers value, not the ambient request, is what ValidateAuthorization
            // sees.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        /// <summary>
        /// Each attribute class has its own field, so a service stored through this class does not
        /// affect the checks of the other classes in this file.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Insert check for Atributo01. It has the same two exits as the other classes: Allowed from a
    /// secure service, or the result of ValidateAuthorization.
    /// </summary>
    public class VResumoVendas_Atributo01InsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // Example: a context is supplied, but no ConsResumoVendasDomainService is registered
            // in it. The service is null and the headers come from ServiceHelper.GetHttpHeaders(),
            // just as on the no-service path of Authorize.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Delete check for Atributo01, passing AuthorizationType.Delete.
    /// </summary>
    public class VResumoVendas_Atributo01DeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The context branch wins whenever a context is present, so a service handed to
            // Authorize earlier on this instance plays no part in framework-driven checks.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        /// <summary>
        /// Authorize reuses IsAuthorized instead of duplicating its logic, so a change to the
        /// decision rule in IsAuthorized also reaches direct callers.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Query check for Atributo01, passing AuthorizationType.Query.
    /// </summary>
    public class VResumoVendas_Atributo01QueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // The IsSecure shortcut is evaluated before any call to ValidateAuthorization, so on a
            // secure service no header lookup and no external validation happens at all.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        /// <summary>
        /// The default null argument means a caller that forgets to pass its service still gets an
        /// answer, but through the ambient headers and never through the shortcut.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// First of four Cancelamento classes, one per operation. This one passes
    /// AuthorizationType.Update.
    /// </summary>
    public class VResumoVendas_CancelamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The lookup asks the context for the domain service type itself. A service registered
            // under another type would not be found and would lead to the header fallback.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        /// <summary>
        /// Stores the argument and then checks it. Two calls on the same instance with different
        /// services each see their own service only when neither overwrites the field between those
        /// two steps.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Insert check for Cancelamento, passing AuthorizationType.Insert.
    /// </summary>
    public class VResumoVendas_CancelamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // Headers are chosen by the same null test on domainService that gates the shortcut. A
            // found but non-secure service therefore always supplies its own Headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Delete check for Cancelamento, passing AuthorizationType.Delete.
    /// </summary>
    public class VResumoVendas_CancelamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // Example: Authorize(service) is called where service.IsSecure is true. The field path
            // finds the service and the result is Allowed without ValidateAuthorization being
            // called.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Query check for Cancelamento, passing AuthorizationType.Query.
    /// </summary>
    public class VResumoVendas_CancelamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // A found service whose IsSecure is false leads to ValidateAuthorization with that
            // service's Headers and AuthorizationType.Query.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// First of four Data classes, one per operation. This one passes AuthorizationType.Update.
    /// </summary>
    public class VResumoVendas_DataUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is re-read on every call and never cached from the context into the
            // field, so framework checks leave _domainService unchanged.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        /// <summary>
        /// Nothing resets the field after the check. A later framework call ignores it, and a later
        /// Authorize call replaces it.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Insert check for Data, passing AuthorizationType.Insert.
    /// </summary>
    public class VResumoVendas_DataInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // The resource string passed here is fixed at compile time, so only the operation type
            // and the headers vary between calls of this class.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Delete check for Data, passing AuthorizationType.Delete.
    /// </summary>
    public class VResumoVendas_DataDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // A null service from either source does not stop the check. It only changes where the
            // headers come from, and ValidateAuthorization still decides.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Query check for Data, passing AuthorizationType.Query.
    /// </summary>
    public class VResumoVendas_DataQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // Example: with a context holding a non-secure service, ValidateAuthorization gets
            // Query, the fixed resource string and that service's Headers. The ambient headers are
            // not read.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// First of four Devolucao classes, one per operation. This one passes
    /// AuthorizationType.Update.
    /// </summary>
    public class VResumoVendas_DevolucaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The ternary tests only the context for null. A non-null context with no matching
            // service does not fall back to the stored field.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        /// <summary>
        /// Direct callers get the same AuthorizationResult type the framework would receive, so the
        /// result can be checked against AuthorizationResult.Allowed in the same way.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Insert check for Devolucao, passing AuthorizationType.Insert.
    /// </summary>
    public class VResumoVendas_DevolucaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // IsSecure is read from the service at call time, so a change to that property between
            // checks changes the outcome of the next check.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Delete check for Devolucao, passing AuthorizationType.Delete.
    /// </summary>
    public class VResumoVendas_DevolucaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // Only the Allowed result is produced here. Any refusal and its form come from
            // ValidateAuthorization.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Query check for Devolucao, passing AuthorizationType.Query. It has the same structure as
    /// each class above.
    /// </summary>
    public class VResumoVendas_DevolucaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // Example: Authorize() is called with no argument on this class. The service is null,
            // there is no shortcut, and ValidateAuthorization runs with Query and
            // ServiceHelper.GetHttpHeaders().
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsResumoVendasDomainService _domainService = null;
        /// <summary>
        /// Sets the field and then runs the null-context check. Swapping these two steps would make
        /// the check use the service from the previous call.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }
}
