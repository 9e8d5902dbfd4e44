using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData
{
    /// <summary>
    /// CustomAuthorization para as operações do tipo 'UpdateAuto'.
    /// </summary>
    public class PrdSkuPrecoHistoricoAgrupadoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private ConsultaHistoricoPrecoDataDomainService _domainService = null;

        /// <summary>
        /// Valida a autorização de acesso.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoPrecoDataDomainService)) as ConsultaHistoricoPrecoDataDomainService;

            // A service marked IsSecure skips the header check entirely. This test must stay
            // before the ValidateAuthorization call for that bypass to hold.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // The resource key has three '#'-separated parts: assembly, namespace and entity type
            // name. Without a domain service, the headers come from the current HTTP request.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistoricoAgrupado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Valida a autorização de acesso.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaHistoricoPrecoDataDomainService domainService = null)
        {
            // With null, the check falls back to the current HTTP request headers.
            _domainService = domainService;

            // Both arguments are null because the outcome depends only on the service set above,
            // never on the principal or a context.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// CustomAuthorization para as operações do tipo 'InsertAuto'.
    /// </summary>
    public class PrdSkuPrecoHistoricoAgrupadoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private ConsultaHistoricoPrecoDataDomainService _domainService = null;

        /// <summary>
        /// Valida a autorização de acesso.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoPrecoDataDomainService)) as ConsultaHistoricoPrecoDataDomainService;

            // A service marked IsSecure skips the header check before any headers are read.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // This uses the same resource key as the other three checks; only the Insert operation
            // type differs.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistoricoAgrupado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Valida a autorização de acesso.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaHistoricoPrecoDataDomainService domainService = null)
        {
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// CustomAuthorization para as operações do tipo 'DeleteAuto'.
    /// </summary>
    public class PrdSkuPrecoHistoricoAgrupadoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private ConsultaHistoricoPrecoDataDomainService _domainService = null;

        /// <summary>
        /// Valida a autorização de acesso.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoPrecoDataDomainService)) as ConsultaHistoricoPrecoDataDomainService;

            // A service marked IsSecure skips the header check before any headers are read.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // This uses the same resource key as the other three checks; only the Delete operation
            // type differs.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistoricoAgrupado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Valida a autorização de acesso.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaHistoricoPrecoDataDomainService domainService = null)
        {
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// CustomAuthorization para as operações do tipo 'QueryAuto'.
    /// </summary>
    public class PrdSkuPrecoHistoricoAgrupadoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private ConsultaHistoricoPrecoDataDomainService _domainService = null;

        /// <summary>
        /// Valida a autorização de acesso.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoPrecoDataDomainService)) as ConsultaHistoricoPrecoDataDomainService;

            // A service marked IsSecure skips the header check before any headers are read.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // This uses the same resource key as the other three checks; only the Query operation
            // type differs.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistoricoAgrupado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Valida a autorização de acesso.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaHistoricoPrecoDataDomainService domainService = null)
        {
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
}
