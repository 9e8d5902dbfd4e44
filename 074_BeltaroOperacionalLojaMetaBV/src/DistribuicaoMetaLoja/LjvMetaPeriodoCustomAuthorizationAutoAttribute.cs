using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja
{
    /// <summary>
    /// Guards update of LjvMetaPeriodo. A call is allowed outright when the domain service reports
    /// IsSecure. Otherwise it is decided by the user's Update rights on the resource key below.
    /// </summary>
    public class LjvMetaPeriodoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private DistribuicaoMetaLojaDomainService _domainService = null;

        /// <summary>
        /// Faz a validação de autorização da aplicação.
        /// </summary>
        /// <returns>Status de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             // The service comes from this check's own context; without a context (as from
             // Authorize) the one Authorize stored is used.
             var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaDomainService)) as DistribuicaoMetaLojaDomainService;

            if (domainService != null)
            {
                // When IsSecure is true, no rights check is made and no headers are read.
                if (domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }
            }
            // The resource key is assembly, namespace and full type name joined by '#'. Without a
            // service, headers come from the current HTTP request through ServiceHelper; with one,
            // they come from the service's Headers.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Update, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método utilizado para autorizar métodos via Composite Pattern
        /// </summary>
        public AuthorizationResult Authorize(DistribuicaoMetaLojaDomainService domainService = null)
        {
            // Passing null makes the check fall back to the context lookup, which cannot succeed
            // with a null context.
            _domainService = domainService;
            // Principal and context are both null here, so the result depends only on the stored
            // service and the headers.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the Update check for LjvMetaPeriodo, but it asks for Insert rights.
    /// </summary>
    public class LjvMetaPeriodoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DistribuicaoMetaLojaDomainService _domainService = null;

        /// <summary>
        /// Faz a validação de autorização da aplicação.
        /// </summary>
        /// <returns>Status de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             // Reached with a null context when called through Authorize.
             var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaDomainService)) as DistribuicaoMetaLojaDomainService;

            if (domainService != null)
            {
                if (domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }
            }
            // AuthorizationType.Insert is checked against the same LjvMetaPeriodo resource key
            // used by the other checks.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Insert, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método utilizado para autorizar métodos via Composite Pattern
        /// </summary>
        public AuthorizationResult Authorize(DistribuicaoMetaLojaDomainService domainService = null)
        {
            // Replaces the stored service on every call, even with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Guards removal of LjvMetaPeriodo. Deletes are checked as AuthorizationType.Remove.
    /// </summary>
    public class LjvMetaPeriodoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DistribuicaoMetaLojaDomainService _domainService = null;

        /// <summary>
        /// Faz a validação de autorização da aplicação.
        /// </summary>
        /// <returns>Status de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             // The service comes from this check's own context; without a
             // context (as from Authorize) the one Authorize stored is used.
             var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaDomainService)) as DistribuicaoMetaLojaDomainService;

            if (domainService != null)
            {
                if (domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }
            }
            // Remove rights on the LjvMetaPeriodo key decide the result when the service is absent
            // or IsSecure is false.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Remove, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método utilizado para autorizar métodos via Composite Pattern
        /// </summary>
        public AuthorizationResult Authorize(DistribuicaoMetaLojaDomainService domainService = null)
        {
            // Replaces the stored service on every call, even with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Guards reads of LjvMetaPeriodo with Query rights, following the same IsSecure shortcut.
    /// </summary>
    public class LjvMetaPeriodoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DistribuicaoMetaLojaDomainService _domainService = null;

        /// <summary>
        /// Faz a validação de autorização da aplicação.
        /// </summary>
        /// <returns>Status de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             // The service comes from this check's own context; without a
             // context (as from Authorize) the one Authorize stored is used.
             var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaDomainService)) as DistribuicaoMetaLojaDomainService;

            if (domainService != null)
            {
                if (domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }
            }
            // Query rights on the LjvMetaPeriodo key decide the result when there is no IsSecure
            // shortcut.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Query, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método utilizado para autorizar métodos de query via Composite Pattern
        /// </summary>
        public AuthorizationResult Authorize(DistribuicaoMetaLojaDomainService domainService = null)
        {
            // Used for query methods that call this check directly instead of through the
            // attribute pipeline.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Guards update of LjvMetaValor with the same IsSecure shortcut and Update rights check.
    /// </summary>
    public class LjvMetaValorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DistribuicaoMetaLojaDomainService _domainService = null;

        /// <summary>
        /// Faz a validação de autorização da aplicação.
        /// </summary>
        /// <returns>Status de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             // The service comes from this check's own context; without a
             // context (as from Authorize) the one Authorize stored is used.
             var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaDomainService)) as DistribuicaoMetaLojaDomainService;

            if (domainService != null)
            {
                if (domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }
            }
            // Uses AuthorizationType.Update with the resource key written here.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Update, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método utilizado para autorizar métodos via Composite Pattern
        /// </summary>
        public AuthorizationResult Authorize(DistribuicaoMetaLojaDomainService domainService = null)
        {
            // Replaces the stored service on every call, even with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Guards insert of LjvMetaValor with the same IsSecure shortcut and Insert rights check.
    /// </summary>
    public class LjvMetaValorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DistribuicaoMetaLojaDomainService _domainService = null;

        /// <summary>
        /// Faz a validação de autorização da aplicação.
        /// </summary>
        /// <returns>Status de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             // The service comes from this check's own context; without a
             // context (as from Authorize) the one Authorize stored is used.
             var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaDomainService)) as DistribuicaoMetaLojaDomainService;

            if (domainService != null)
            {
                if (domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }
            }
            // Uses AuthorizationType.Insert with the resource key written here.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Insert, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método utilizado para autorizar métodos via Composite Pattern
        /// </summary>
        public AuthorizationResult Authorize(DistribuicaoMetaLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Guards delete of LjvMetaValor. It is checked as AuthorizationType.Remove.
    /// </summary>
    public class LjvMetaValorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DistribuicaoMetaLojaDomainService _domainService = null;

        /// <summary>
        /// Faz a validação de autorização da aplicação.
        /// </summary>
        /// <returns>Status de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             // The service comes from this check's own context; without a
             // context (as from Authorize) the one Authorize stored is used.
             var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaDomainService)) as DistribuicaoMetaLojaDomainService;

            if (domainService != null)
            {
                if (domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }
            }
            // Uses AuthorizationType.Remove with the resource key written here.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Remove, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método utilizado para autorizar métodos via Composite Pattern
        /// </summary>
        public AuthorizationResult Authorize(DistribuicaoMetaLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Guards reads of LjvMetaValor with Query rights.
    /// </summary>
    public class LjvMetaValorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DistribuicaoMetaLojaDomainService _domainService = null;

        /// <summary>
        /// Faz a validação de autorização da aplicação.
        /// </summary>
        /// <returns>Status de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
             // The service comes from this check's own context; without a
             // context (as from Authorize) the one Authorize stored is used.
             var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DistribuicaoMetaLojaDomainService)) as DistribuicaoMetaLojaDomainService;

            if (domainService != null)
            {
                if (domainService.IsSecure)
                {
                    return AuthorizationResult.Allowed;
                }
            }
            // Uses AuthorizationType.Query with the resource key written here.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Query, "Beltaro.Operacional.Loja.Meta.BV#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja.LjvMetaPeriodo", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método utilizado para autorizar métodos de query via Composite Pattern
        /// </summary>
        public AuthorizationResult Authorize(DistribuicaoMetaLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
