namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto
{
	using System.ComponentModel.DataAnnotations;
	using System.Security;
	using System.Security.Principal;
	using Beltaro.Business.Tools;
	using Beltaro.Framework.BV;
	using Beltaro.Opl.Estoque.Consulta.BV;
	using Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto;
	using Beltaro.Tools;
	
	using Beltaro.Data;

    /// <summary>
    /// The authorization attribute.
    /// </summary>
    public class StkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		
		/// <summary>
        /// The domain service.
        /// </summary>
        private ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Validate the authorization of the rules.
        /// </summary>
        /// <param name="principal">The user principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns>The authorization result.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            // A service flagged IsSecure is let through without any rights lookup. Every other
            // call is checked for Update rights against the resource key below. The headers come
            // from the domain service when one is known, and from the current HTTP request
            // otherwise.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Validate the authorization of the rules.
        /// </summary>
        /// <param name="domainService">The domain service instance.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            this._domainService = domainService;
            // The authorization context is null here, so the lookup in IsAuthorized is skipped and
            // the instance given above is kept. If none was given, the check falls back to the
            // current HTTP request headers.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// The authorization attribute.
    /// </summary>
    public class StkRomaneioItemPendenteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		
		/// <summary>
        /// The domain service.
        /// </summary>
        private ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Validate the authorization of the rules.
        /// </summary>
        /// <param name="principal">The user principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns>The authorization result.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            // This is the same rule as the Update check, but it asks for Insert rights. The
            // resource key is identical in all four attributes, so only the AuthorizationType
            // tells them apart.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Validate the authorization of the rules.
        /// </summary>
        /// <param name="domainService">The domain service instance.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            // This lets code call the check directly, outside the attribute pipeline.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// The authorization attribute.
    /// </summary>
    public class StkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		
		/// <summary>
        /// The domain service.
        /// </summary>
        private ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Validate the authorization of the rules.
        /// </summary>
        /// <param name="principal">The user principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns>The authorization result.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            // A secure service skips the check. Otherwise Delete rights are checked against the
            // shared resource key, with the service's headers or, lacking a service, the HTTP
            // request headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Validate the authorization of the rules.
        /// </summary>
        /// <param name="domainService">The domain service instance.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// The authorization attribute.
    /// </summary>
    public class StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		
		/// <summary>
        /// The domain service.
        /// </summary>
        private ConsultaHistoricoMovProdutoDomainService _domainService = null;

        /// <summary>
        /// Validate the authorization of the rules.
        /// </summary>
        /// <param name="principal">The user principal.</param>
        /// <param name="authorizationContext">The authorization context.</param>
        /// <returns>The authorization result.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as ConsultaHistoricoMovProdutoDomainService;

            // A secure service skips the check. Otherwise Query rights are checked against the
            // shared resource key, with the service's headers or, lacking a service, the HTTP
            // request headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Validate the authorization of the rules.
        /// </summary>
        /// <param name="domainService">The domain service instance.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

}
