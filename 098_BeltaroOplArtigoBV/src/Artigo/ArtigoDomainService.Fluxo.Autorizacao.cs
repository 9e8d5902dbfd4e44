/*
 * Gates insert, delete, query and update calls on two entity sets with six authorization
 * attributes built the same way. Each one gets an ArtigoDomainService, either from the framework's
 * AuthorizationContext or from the service its own Authorize method stored. It allows the call at
 * once when that service reports IsSecure. Otherwise it passes its operation type, a resource
 * string shared by all six, and request headers to BeltaroAutorization.ValidateAuthorization, and
 * returns that result. Authorize must store the service before calling IsAuthorized with a null
 * context, because a null context is what makes IsAuthorized read the stored field.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using LQ = Beltaro.LinqExtensions;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
	
    /// <summary>
    /// Insert check for PrdSkuProduto; the framework can run it as an attribute with a context, or
    /// code can call it directly through Authorize.
    /// </summary>
    public class PrdSkuProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal argument is not read; the decision depends only on the resolved service
        /// and the headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            // A non-null service with IsSecure set returns Allowed without calling
            // ValidateAuthorization or reading any headers; a null service, or one that is not
            // secure, falls through.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers come from the service when one was resolved and from the current HTTP
            // request otherwise; for example, Authorize(null) leaves the service null, skips the
            // IsSecure test and validates against ServiceHelper.GetHttpHeaders().
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}	



        /// <summary>
        /// Lets code run this check outside the attribute pipeline and returns whatever
        /// IsAuthorized decides.
        /// </summary>
        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            // Passing null forces the HTTP-header path unless a later context supplies a
            // service.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Keeps the last value passed to Authorize between calls; it is read only when
        /// IsAuthorized runs without a context, so a context-driven check ignores it.
        /// </summary>
        private ArtigoDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for PrdSkuProduto; it resolves the service and falls back the same way as the
    /// insert attribute and differs only in passing AuthorizationType.Delete.
    /// </summary>
    public class PrdSkuProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If the context holds no service of this type, the as cast yields null and the call
            // takes the HTTP-header path.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}	



        /// <summary>
        /// Each call overwrites the stored service, so a later Authorize() with no argument drops
        /// an earlier service and validates against HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Belongs to this instance and is not shared with the other five attributes.
        /// </summary>
        private ArtigoDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for PrdSkuProduto, following the same order: resolve the service, test IsSecure,
    /// then validate.
    /// </summary>
    public class PrdSkuProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The resource argument is the same for the PrdSkuProduto and WPrdArtigoGrade
            // attributes, so the two sets differ here only in the AuthorizationType passed.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}	



        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }

        private ArtigoDomainService _domainService = null;
    }


    /// <summary>
    /// Update check for WPrdArtigoGrade; it is the only attribute here that passes
    /// AuthorizationType.Update.
    /// </summary>
    public class WPrdArtigoGradeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Reached only when the resolved service is null or not secure.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}	



        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }

        private ArtigoDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for WPrdArtigoGrade; it passes the same type and resource arguments as the
    /// PrdSkuProduto insert attribute.
    /// </summary>
    public class WPrdArtigoGradeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}	



        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }

        private ArtigoDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for WPrdArtigoGrade, with the same flow as its siblings.
    /// </summary>
    public class WPrdArtigoGradeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}	



        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }

        private ArtigoDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for WPrdArtigoGrade, with the same flow as its siblings.
    /// </summary>
    public class WPrdArtigoGradeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}	



        /// <summary>
        /// As in every attribute here, the field is assigned before IsAuthorized runs; with the two
        /// steps swapped, the check would read the service left by the previous call.
        /// </summary>
        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }

        private ArtigoDomainService _domainService = null;
    }
}
