/*
 * Twelve authorization attributes guard Modify, Insert, Delete and Query operations for three
 * groups, Lnf, Filtro and Parcela, and every one of them runs the same check. The check first
 * looks for a CondicaoPagamentoFranqueadoDomainService, taking it from the framework's
 * AuthorizationContext when one is passed and otherwise from the instance field that Authorize
 * fills. If that service exists and reports IsSecure, the check returns Allowed at once. Otherwise
 * the decision goes to BeltaroAutorization.ValidateAuthorization with the operation's
 * AuthorizationType, a fixed resource path and request headers, which come from the service or,
 * when there is no service, from ServiceHelper.GetHttpHeaders. Authorize must store the field
 * before it runs the check, because that call passes a null context.
 */
using System.Security.Principal;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado
{
    /// <summary>
    /// Checks Modify permission for the Lnf group. It works as a declarative attribute, where the
    /// framework supplies the context, or it can be called directly through Authorize.
    /// </summary>
    public class LnfCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal argument is never read, so identity reaches the validator only through the
        /// headers passed below.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoFranqueadoDomainService)) as CondicaoPagamentoFranqueadoDomainService;
            // A secure service is allowed for every operation type, and no headers are read on
            // this path. A null service skips this test and falls through. That happens when the
            // context holds no service of this exact type, because the as-cast then yields null.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // The resource string joins the assembly namespace, the sub-namespace and the
            // LnfCondicaoPagamento entity with '#'. The result of ValidateAuthorization is
            // returned unchanged. A service found in the context supplies its own Headers in place
            // of the ambient HTTP headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Modify, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado.LnfCondicaoPagamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run the check itself instead of relying on attribute evaluation. With no
        /// argument the field becomes null, so the check can't take the IsSecure shortcut and falls
        /// back to the ambient HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(CondicaoPagamentoFranqueadoDomainService domainService = null)
        {
            // Overwrites any service that an earlier call stored on this instance, and the value
            // stays in the field after the call returns.
            _domainService = domainService; 
            // Both arguments are null, so IsAuthorized reads the service from the field that was
            // just set.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        CondicaoPagamentoFranqueadoDomainService _domainService = null;
    }
    
    /// <summary>
    /// Same flow as the Update attribute, but it asks ValidateAuthorization for Insert permission
    /// on the same resource path.
    /// </summary>
    public class LnfCondicaoPagamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When a context is passed, its service is used and the field is ignored. The field is
            // read only for calls that arrive through Authorize.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoFranqueadoDomainService)) as CondicaoPagamentoFranqueadoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // The only difference from the Modify check above is AuthorizationType.Insert. The
            // resource path and the choice of headers are the same.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado.LnfCondicaoPagamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and runs the Insert check with a null context, as in the Update
        /// attribute.
        /// </summary>
        public AuthorizationResult Authorize(CondicaoPagamentoFranqueadoDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Holds the service from the latest Authorize call on this instance, or null if Authorize
        /// was never called.
        /// </summary>
        CondicaoPagamentoFranqueadoDomainService _domainService = null;
    }
    
    /// <summary>
    /// Delete variant for the Lnf group. A secure service is allowed outright, and anything else is
    /// decided by ValidateAuthorization with AuthorizationType.Delete.
    /// </summary>
    public class LnfCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoFranqueadoDomainService)) as CondicaoPagamentoFranqueadoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado.LnfCondicaoPagamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The field must be assigned before the check runs, so that the null-context branch in
        /// IsAuthorized finds it.
        /// </summary>
        public AuthorizationResult Authorize(CondicaoPagamentoFranqueadoDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null, null);
        }

        CondicaoPagamentoFranqueadoDomainService _domainService = null;
    }
    
    /// <summary>
    /// Query variant for the Lnf group, using AuthorizationType.Query with the same resource path.
    /// </summary>
    public class LnfCondicaoPagamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoFranqueadoDomainService)) as CondicaoPagamentoFranqueadoDomainService;
            // A secure service is allowed to query too, so no header lookup happens on that path.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado.LnfCondicaoPagamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CondicaoPagamentoFranqueadoDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null, null);
        }

        CondicaoPagamentoFranqueadoDomainService _domainService = null;
    }
    
    /// <summary>
    /// Modify check for the Filtro group. Apart from its class name it matches the Lnf Update
    /// attribute, including the LnfCondicaoPagamento resource path.
    /// </summary>
    public class LnfCondicaoPagamentoFiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoFranqueadoDomainService)) as CondicaoPagamentoFranqueadoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // The arguments here match those of the Lnf and Parcela Update checks exactly.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Modify, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado.LnfCondicaoPagamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CondicaoPagamentoFranqueadoDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null, null);
        }

        CondicaoPagamentoFranqueadoDomainService _domainService = null;
    }
    
    /// <summary>
    /// Insert check for the Filtro group, with the same flow and resource path as the Lnf Insert
    /// attribute.
    /// </summary>
    public class LnfCondicaoPagamentoFiltroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoFranqueadoDomainService)) as CondicaoPagamentoFranqueadoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado.LnfCondicaoPagamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service, then runs the Insert check with a null context so that the stored
        /// service is the one used.
        /// </summary>
        public AuthorizationResult Authorize(CondicaoPagamentoFranqueadoDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null, null);
        }

        CondicaoPagamentoFranqueadoDomainService _domainService = null;
    }
    
    /// <summary>
    /// Delete check for the Filtro group, with the same flow and resource path as the Lnf group.
    /// </summary>
    public class LnfCondicaoPagamentoFiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoFranqueadoDomainService)) as CondicaoPagamentoFranqueadoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado.LnfCondicaoPagamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CondicaoPagamentoFranqueadoDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null, null);
        }

        CondicaoPagamentoFranqueadoDomainService _domainService = null;
    }
    
    /// <summary>
    /// Query check for the Filtro group, with the same flow and resource path as the Lnf group.
    /// </summary>
    public class LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoFranqueadoDomainService)) as CondicaoPagamentoFranqueadoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado.LnfCondicaoPagamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// With a null argument the check relies entirely on ServiceHelper.GetHttpHeaders and the
        /// external validator.
        /// </summary>
        public AuthorizationResult Authorize(CondicaoPagamentoFranqueadoDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null, null);
        }

        CondicaoPagamentoFranqueadoDomainService _domainService = null;
    }
    
    /// <summary>
    /// Modify check for the Parcela group, with the same flow and resource path as the Lnf and
    /// Filtro attributes.
    /// </summary>
    public class LnfCondicaoPagamentoParcelaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoFranqueadoDomainService)) as CondicaoPagamentoFranqueadoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Modify, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado.LnfCondicaoPagamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CondicaoPagamentoFranqueadoDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null, null);
        }

        CondicaoPagamentoFranqueadoDomainService _domainService = null;
    }
    
    /// <summary>
    /// Insert check for the Parcela group, with the same flow and resource path as the other Insert
    /// attributes.
    /// </summary>
    public class LnfCondicaoPagamentoParcelaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoFranqueadoDomainService)) as CondicaoPagamentoFranqueadoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado.LnfCondicaoPagamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CondicaoPagamentoFranqueadoDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null, null);
        }

        CondicaoPagamentoFranqueadoDomainService _domainService = null;
    }
    
    /// <summary>
    /// Delete check for the Parcela group, with the same flow and resource path as the other Delete
    /// attributes.
    /// </summary>
    public class LnfCondicaoPagamentoParcelaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoFranqueadoDomainService)) as CondicaoPagamentoFranqueadoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // When there is neither a context nor a stored service, the headers come from
            // ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado.LnfCondicaoPagamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CondicaoPagamentoFranqueadoDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null, null);
        }

        CondicaoPagamentoFranqueadoDomainService _domainService = null;
    }
    
    /// <summary>
    /// Query check for the Parcela group, with the same flow and resource path as the other Query
    /// attributes.
    /// </summary>
    public class LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoFranqueadoDomainService)) as CondicaoPagamentoFranqueadoDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado.LnfCondicaoPagamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Authorize works as in the other attributes: it sets the field first, then runs the check
        /// without a context.
        /// </summary>
        public AuthorizationResult Authorize(CondicaoPagamentoFranqueadoDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Holds the service from the latest Authorize call on this instance.
        /// </summary>
        CondicaoPagamentoFranqueadoDomainService _domainService = null;
    }
}
