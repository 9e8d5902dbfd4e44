/*
 * Eight authorization attributes gate update, insert, delete and query operations. They form two
 * sets of four, and all eight share one shape, differing in class name and in the
 * AuthorizationType they pass. Each resolves a CadastroIntermediadorMarketplaceAdmDomainService,
 * either from the AuthorizationContext or from a field set by its public Authorize method, which
 * then calls IsAuthorized with a null context. A resolved service whose IsSecure is true gets
 * Allowed at once. Otherwise the decision goes to BeltaroAutorization.ValidateAuthorization, with
 * the operation type, a fixed resource string and headers taken from the service or, with no
 * service, from ServiceHelper.GetHttpHeaders.
 */
namespace Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm
{
    using System.Data.Objects.DataClasses;
    using System.Data.Objects;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.Data.Entity;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    
    
    public class TbcIntermediadorTransacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        CadastroIntermediadorMarketplaceAdmDomainService _domainService = null;

        /// <summary>
        /// Reached through the base class's Authorize(principal, context) with a real context, and
        /// through the public Authorize below with both arguments null. The principal is never
        /// read, so the outcome depends only on the resolved service, its IsSecure flag and the
        /// headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceAdmDomainService)) as CadastroIntermediadorMarketplaceAdmDomainService;
            // A domain service that reports IsSecure as true already passed a check, so it allows
            // the operation with no further permission check.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // The resource string joins three segments with '#': a project-level name, the module
            // namespace and the full type name of TbcIntermediadorTransacao. With no service, the
            // headers come from ServiceHelper.GetHttpHeaders; otherwise the service's own Headers
            // are sent.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code outside the attribute pipeline run the same check. Passing null, or nothing,
        /// makes the check skip the IsSecure shortcut and send ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceAdmDomainService domainService = null)
        {
            // Must happen before the call below, because IsAuthorized with a null context reads
            // this field. The value stays on this attribute instance after the call returns, until
            // the next Authorize call replaces it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute above, but it asks ValidateAuthorization for Insert
    /// permission.
    /// </summary>
    public class TbcIntermediadorTransacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize and is read only on the null-context path.
        /// </summary>
        CadastroIntermediadorMarketplaceAdmDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceAdmDomainService)) as CadastroIntermediadorMarketplaceAdmDomainService;
            // A null service, from an empty field or a failed as-cast, skips this shortcut and
            // falls through to the permission check.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Example: Authorize() with no argument leaves the field null, so this call checks
            // Insert with the headers from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Returns whatever IsAuthorized decides: Allowed for a secure service, or else the
        /// ValidateAuthorization result.
        /// </summary>
        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceAdmDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete variant; AuthorizationType.Delete is its only difference from the two classes above.
    /// </summary>
    public class TbcIntermediadorTransacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        CadastroIntermediadorMarketplaceAdmDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The as-cast yields null if GetService returns nothing or an object of another type,
            // and both cases lead to the full permission check.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceAdmDomainService)) as CadastroIntermediadorMarketplaceAdmDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument, then runs the null-context path of IsAuthorized against it.
        /// </summary>
        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceAdmDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query variant, passing AuthorizationType.Query, with the same resolution order and IsSecure
    /// shortcut.
    /// </summary>
    public class TbcIntermediadorTransacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        CadastroIntermediadorMarketplaceAdmDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceAdmDomainService)) as CadastroIntermediadorMarketplaceAdmDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // A query with no resolved service is decided entirely by ValidateAuthorization on the
            // request headers from ServiceHelper.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceAdmDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The Filial attributes repeat the four above one for one, Update, Insert, Delete and Query in
    /// turn, passing the same resource string as the non-Filial set.
    /// </summary>
    public class TbcIntermediadorTransacaoFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        CadastroIntermediadorMarketplaceAdmDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceAdmDomainService)) as CadastroIntermediadorMarketplaceAdmDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Update permission, with the same arguments as the call in
            // TbcIntermediadorTransacaoUpdateCustomAuthorizationAutoAttribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceAdmDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart within the Filial set.
    /// </summary>
    public class TbcIntermediadorTransacaoFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        CadastroIntermediadorMarketplaceAdmDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceAdmDomainService)) as CadastroIntermediadorMarketplaceAdmDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceAdmDomainService domainService = null)
        {
            // As in every class here, storing the service first is what lets the null-context call
            // below see it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart within the Filial set.
    /// </summary>
    public class TbcIntermediadorTransacaoFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        CadastroIntermediadorMarketplaceAdmDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceAdmDomainService)) as CadastroIntermediadorMarketplaceAdmDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Delete permission, decided from the service headers or the ServiceHelper headers as
            // above.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceAdmDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart within the Filial set; the last of the eight attributes.
    /// </summary>
    public class TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        CadastroIntermediadorMarketplaceAdmDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroIntermediadorMarketplaceAdmDomainService)) as CadastroIntermediadorMarketplaceAdmDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm#Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroIntermediadorMarketplaceAdmDomainService domainService = null)
        {
            // The field is overwritten on each call, so the check always uses the service from the
            // latest Authorize call on this instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
