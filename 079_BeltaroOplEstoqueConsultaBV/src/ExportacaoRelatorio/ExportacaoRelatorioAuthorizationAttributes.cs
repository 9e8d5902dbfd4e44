/*
 * Guards the report export service's two entities, Filtros and MovimentoItemPorPeriodoPreview,
 * with one authorization attribute for each entity and each operation kind: query, insert, update
 * and delete. The eight classes are alike except for the operation type and the resource key they
 * send. Each finds the domain service through the authorization context the framework passes or,
 * when that context is null, through the instance field that Authorize fills. A service already
 * flagged IsSecure passes at once; otherwise BeltaroAutorization.ValidateAuthorization decides
 * from the operation type, the entity's resource key and the request headers.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    // The per-entity authorization attributes of the report export service (missing from the first commit), in the shape of the
    // module's others: allowed when the service is marked secure, else asked of the permission service for the entity's resource.
    public class FiltrosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Called by the framework with a real context, or by Authorize with both arguments null;
        /// the principal is never read, so the caller's identity reaches the check only through the
        /// headers passed on below.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the service is looked up in it, and the as cast yields null when no
            // service of this type is found; without one, the field set by Authorize is used,
            // which is null when Authorize was called with no argument.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExportacaoRelatorioDomainService)) as ExportacaoRelatorioDomainService;

            // IsSecure is the flag AuthorizeQuery in the domain service sets after a check passes,
            // so a later check against the same service instance skips the permission call.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The resource key joins the assembly name, the namespace and the entity's full type
            // name with '#'. Headers come from the service when one was found, and otherwise from
            // ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Read only when IsAuthorized runs without a context; it keeps the last service given to
        /// Authorize for the life of this attribute instance.
        /// </summary>
        private ExportacaoRelatorioDomainService _domainService = null;

        /// <summary>
        /// Entry point for code that runs the check by hand, as AuthorizeQuery does with a fresh
        /// instance each time; it returns the result and does not throw, so the caller must act on
        /// a denial itself.
        /// </summary>
        public AuthorizationResult Authorize(ExportacaoRelatorioDomainService domainService = null)
        {
            _domainService = domainService;

            // The null context makes IsAuthorized take the service stored just above; swapping
            // these two steps would make it read a stale or null field.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same steps as the query check above, sending AuthorizationType.Insert with the Filtros key.
    /// </summary>
    public class FiltrosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExportacaoRelatorioDomainService)) as ExportacaoRelatorioDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ExportacaoRelatorioDomainService _domainService = null;

        public AuthorizationResult Authorize(ExportacaoRelatorioDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same steps, sending AuthorizationType.Update with the Filtros key.
    /// </summary>
    public class FiltrosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExportacaoRelatorioDomainService)) as ExportacaoRelatorioDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ExportacaoRelatorioDomainService _domainService = null;

        public AuthorizationResult Authorize(ExportacaoRelatorioDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same steps, sending AuthorizationType.Delete with the Filtros key.
    /// </summary>
    public class FiltrosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExportacaoRelatorioDomainService)) as ExportacaoRelatorioDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ExportacaoRelatorioDomainService _domainService = null;

        public AuthorizationResult Authorize(ExportacaoRelatorioDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the preview grid: same steps, but the key ends in
    /// MovimentoItemPorPeriodoPreview, so this permission is granted separately from the filter
    /// form's.
    /// </summary>
    public class MovimentoItemPorPeriodoPreviewQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExportacaoRelatorioDomainService)) as ExportacaoRelatorioDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.MovimentoItemPorPeriodoPreview", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ExportacaoRelatorioDomainService _domainService = null;

        public AuthorizationResult Authorize(ExportacaoRelatorioDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check with the preview grid's key.
    /// </summary>
    public class MovimentoItemPorPeriodoPreviewInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExportacaoRelatorioDomainService)) as ExportacaoRelatorioDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.MovimentoItemPorPeriodoPreview", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ExportacaoRelatorioDomainService _domainService = null;

        public AuthorizationResult Authorize(ExportacaoRelatorioDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check with the preview grid's key.
    /// </summary>
    public class MovimentoItemPorPeriodoPreviewUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExportacaoRelatorioDomainService)) as ExportacaoRelatorioDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.MovimentoItemPorPeriodoPreview", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ExportacaoRelatorioDomainService _domainService = null;

        public AuthorizationResult Authorize(ExportacaoRelatorioDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check with the preview grid's key.
    /// </summary>
    public class MovimentoItemPorPeriodoPreviewDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExportacaoRelatorioDomainService)) as ExportacaoRelatorioDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.MovimentoItemPorPeriodoPreview", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ExportacaoRelatorioDomainService _domainService = null;

        public AuthorizationResult Authorize(ExportacaoRelatorioDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
