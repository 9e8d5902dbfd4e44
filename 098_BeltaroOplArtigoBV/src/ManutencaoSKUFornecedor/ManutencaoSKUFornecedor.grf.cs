/*
 * Eight authorization attributes cover Update, Insert, Delete and Query for PrdSkuFornecedor and
 * TbcFornecedor, and all follow one pattern. IsAuthorized takes the
 * ManutencaoSKUFornecedorDomainService from the AuthorizationContext, or from the _domainService
 * field when the context is null. A service whose IsSecure is true is allowed at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides, given the class's operation type, a resource
 * string that is identical in all eight classes, and HTTP headers from the service or, if there is
 * none, from ServiceHelper. Authorize stores a service, then runs IsAuthorized with a null context
 * so the stored value is used.
 */
namespace Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;


    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class PrdSkuFornecedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// The request is allowed outright only when a domain service is available and reports
        /// IsSecure. In every other case the decision goes to BeltaroAutorization with the Update
        /// operation and the resource path string.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Worked case: with a context, GetService returns the service, and the as-cast gives
            // null for any other type. Through Authorize() with no argument, domainService is
            // null, so IsSecure is never read and the headers come from
            // ServiceHelper.GetHttpHeaders().
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService;
            // Verify if we are running on the mid-tier (in secure mode)
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Explicit entry point for callers outside the attribute pipeline.
        /// </summary>
        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            // Must be assigned before the call below, because a null context makes IsAuthorized
            // read this field. The value stays on the instance until the next Authorize call.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class PrdSkuFornecedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// Holds the service last passed to Authorize; read only when IsAuthorized gets a null
        /// context.
        /// </summary>
        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// Same logic as the Update variant above, but a missing or non-secure service is checked
        /// against the Insert operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context, when present, takes precedence over the stored field, even if Authorize
            // set the field earlier.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService;
            // Verify if we are running on the mid-tier (in secure mode)
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passing no service leaves the decision entirely to ValidateAuthorization, with headers
        /// from ServiceHelper.
        /// </summary>
        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class PrdSkuFornecedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// Used only on the null-context path taken through Authorize.
        /// </summary>
        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// Delete variant: a secure service is allowed outright; otherwise ValidateAuthorization
        /// runs with AuthorizationType.Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The as-cast gives null instead of throwing when the context's service has another
            // type, and that sends the request to the delegated check.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService;
            // Verify if we are running on the mid-tier (in secure mode)
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument, then evaluates with no principal and no context.
        /// </summary>
        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class PrdSkuFornecedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// Query variant for PrdSkuFornecedor. Reads use the same resource string as writes and
        /// differ only by AuthorizationType.Query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Example: a secure service taken from the context gives Allowed without calling
            // BeltaroAutorization or reading any headers.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService;
            // Verify if we are running on the mid-tier (in secure mode)
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Authorize(service) with service.IsSecure false returns whatever ValidateAuthorization
        /// gives for Query with service.Headers.
        /// </summary>
        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class TbcFornecedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// Set by Authorize; when it is null, the headers come from ServiceHelper instead.
        /// </summary>
        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// Update check for TbcFornecedor. It matches the PrdSkuFornecedor Update check exactly,
        /// resource string included, so both attributes reach the same decision for the same
        /// inputs.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Only the resolved service takes part in the decision; the principal argument is not
            // read.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService;
            // Verify if we are running on the mid-tier (in secure mode)
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Replaces any previously stored service before checking.
        /// </summary>
        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class TbcFornecedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// Stored service for the Insert check when it is run through Authorize.
        /// </summary>
        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// Runs the Insert check for TbcFornecedor. A missing or non-secure service sends the
        /// request to BeltaroAutorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When both the context and the field are null, ValidateAuthorization alone decides
            // the result.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService;
            // Verify if we are running on the mid-tier (in secure mode)
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct Insert check; the optional argument defaults to null.
        /// </summary>
        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class TbcFornecedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// Runs the Delete check for TbcFornecedor.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The headers argument is domainService.Headers whenever a service was found, even a
            // non-secure one, and ServiceHelper's headers only when none was found.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService;
            // Verify if we are running on the mid-tier (in secure mode)
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Sets the field first so that the null-context evaluation sees it.
        /// </summary>
        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class TbcFornecedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// Field read by the null-context path of the Query check.
        /// </summary>
        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// Query check for TbcFornecedor: a secure service is allowed; otherwise Query is validated
        /// against the shared resource string.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService;
            // Verify if we are running on the mid-tier (in secure mode)
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct Query check; the result is Allowed or whatever the delegated validation returns.
        /// </summary>
        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }
}
