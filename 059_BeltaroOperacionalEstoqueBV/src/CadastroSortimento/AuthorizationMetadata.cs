using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Tools;

using Beltaro.Business.Tools;
namespace Beltaro.Operacional.Estoque.BV.CadastroSortimento
{
    /// <summary>
    /// Classe que controla a autorização para update do StkLojaSortimento
    /// </summary>
    public class StkLojaSortimentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants access outright when the domain service reports IsSecure; otherwise the decision
        /// comes from BeltaroAutorization for an Update on the resource key below, using the
        /// service's headers or, without a service, the current HTTP request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroSortimentoDomainService)) as CadastroSortimentoDomainService;
            return domainService?.IsSecure == true ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.CadastroSortimento#Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Entry point for code that checks permission directly instead of through the RIA
        /// pipeline. Passing null falls back to the HTTP headers of the current request.
        /// </summary>
        public AuthorizationResult Authorize(CadastroSortimentoDomainService domainService = null)
        {
            // Must be stored before calling IsAuthorized with a null context, since the context
            // lookup is skipped and this field is the only source of the service.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private CadastroSortimentoDomainService _domainService = null;
    }
    /// <summary>
    /// Classe que controla a autorização para insert do StkLojaSortimento
    /// </summary>
    public class StkLojaSortimentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same decision as the update attribute, but for an Insert on the StkLojaSortimento
        /// resource key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroSortimentoDomainService)) as CadastroSortimentoDomainService;
            return domainService?.IsSecure == true ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.CadastroSortimento#Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Passing null makes the check read the HTTP headers of the current request.
        /// </summary>
        public AuthorizationResult Authorize(CadastroSortimentoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private CadastroSortimentoDomainService _domainService = null;
    }
    /// <summary>
    /// Classe que controla a autorização para delete do StkLojaSortimento
    /// </summary>
    public class StkLojaSortimentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same decision for a Delete: IsSecure on the service bypasses the check, otherwise
        /// BeltaroAutorization decides.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as
            // from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroSortimentoDomainService)) as CadastroSortimentoDomainService;
            return domainService?.IsSecure == true ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.CadastroSortimento#Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Direct check for callers outside the RIA pipeline; null means request headers are used.
        /// </summary>
        public AuthorizationResult Authorize(CadastroSortimentoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private CadastroSortimentoDomainService _domainService = null;
    }
    /// <summary>
    /// Classe que controla a autorização para query do StkLojaSortimento
    /// </summary>
    public class StkLojaSortimentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query permission: allowed at once for a secure service, otherwise checked with
        /// AuthorizationType.Query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroSortimentoDomainService)) as CadastroSortimentoDomainService;
            return domainService?.IsSecure == true ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.CadastroSortimento#Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(CadastroSortimentoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private CadastroSortimentoDomainService _domainService = null;
    }



    /// <summary>
    /// Classe que controla a autorização para update do StkLojaSortimentoSku
    /// </summary>
    public class StkLojaSortimentoSkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Update permission for StkLojaSortimentoSku. The resource key sent is the
        /// StkLojaSortimento one shown below, so both entities are checked against the same
        /// permission entry.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroSortimentoDomainService)) as CadastroSortimentoDomainService;
            return domainService?.IsSecure == true ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.CadastroSortimento#Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Direct check; null falls back to the current HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroSortimentoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private CadastroSortimentoDomainService _domainService = null;
    }
    /// <summary>
    /// Classe que controla a autorização para insert do StkLojaSortimentoSku
    /// </summary>
    public class StkLojaSortimentoSkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Insert permission for StkLojaSortimentoSku, checked against the StkLojaSortimento
        /// resource key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroSortimentoDomainService)) as CadastroSortimentoDomainService;
            return domainService?.IsSecure == true ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.CadastroSortimento#Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(CadastroSortimentoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private CadastroSortimentoDomainService _domainService = null;
    }
    /// <summary>
    /// Classe que controla a autorização para delete do StkLojaSortimentoSku
    /// </summary>
    public class StkLojaSortimentoSkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete permission for StkLojaSortimentoSku, using the StkLojaSortimento resource key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroSortimentoDomainService)) as CadastroSortimentoDomainService;
            return domainService?.IsSecure == true ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.CadastroSortimento#Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Direct check; null means the request headers decide.
        /// </summary>
        public AuthorizationResult Authorize(CadastroSortimentoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private CadastroSortimentoDomainService _domainService = null;
    }
    /// <summary>
    /// Classe que controla a autorização para query do StkLojaSortimentoSku
    /// </summary>
    public class StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query permission for StkLojaSortimentoSku, using the StkLojaSortimento resource key; a
        /// secure service skips the check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroSortimentoDomainService)) as CadastroSortimentoDomainService;
            return domainService?.IsSecure == true ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.CadastroSortimento#Beltaro.Operacional.Estoque.BV.CadastroSortimento.StkLojaSortimento",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(CadastroSortimentoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private CadastroSortimentoDomainService _domainService = null;
    }

}
