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
            // The service is looked up only while the field is empty. Once it is set, either here
            // or through Authorize, later calls on this attribute instance reuse it.
            if (this._domainService == null)
            {
                // With no authorization context, or when the context cannot supply this domain
                // service type, the field stays null. That null makes the check use the HTTP
                // headers and never takes the IsSecure shortcut.
                this._domainService = authorizationContext == null
                                      ? null
                                      : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as
                                        ConsultaHistoricoMovProdutoDomainService;
            }

            // A service flagged IsSecure is let through without any rights lookup. Every other
            // call is checked for Update rights against the resource key below. The headers come
            // from the domain service when one is known, and from the current HTTP request
            // otherwise.
            return this._domainService != null && this._domainService.IsSecure ? AuthorizationResult.Allowed :  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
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
            // The lookup runs only while no service is stored, so an instance given through
            // Authorize is never overwritten here.
            if (this._domainService == null)
            {
                this._domainService = authorizationContext == null
                                      ? null
                                      : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as
                                        ConsultaHistoricoMovProdutoDomainService;
            }

            // This is the same rule as the Update check, but it asks for Insert rights. The
            // resource key is identical in all four attributes, so only the AuthorizationType
            // tells them apart.
            return this._domainService != null && this._domainService.IsSecure ? AuthorizationResult.Allowed :  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Validate the authorization of the rules.
        /// </summary>
        /// <param name="domainService">The domain service instance.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            // This lets code call the check directly, outside the attribute pipeline. Passing null
            // clears any service stored by an earlier call.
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
            // The lookup runs only while no service is stored, so an instance given through
            // Authorize is never overwritten here.
            if (this._domainService == null)
            {
                this._domainService = authorizationContext == null
                                      ? null
                                      : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as
                                        ConsultaHistoricoMovProdutoDomainService;
            }

            // A secure service skips the check. Otherwise Delete rights are checked against the
            // shared resource key, with the service's headers or, lacking a service, the HTTP
            // request headers.
            return this._domainService != null && this._domainService.IsSecure ? AuthorizationResult.Allowed :  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Validate the authorization of the rules.
        /// </summary>
        /// <param name="domainService">The domain service instance.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            // The given instance, or null, replaces whatever an earlier call stored before the
            // check runs.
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
            // The lookup runs only while no service is stored, so an instance given through
            // Authorize is never overwritten here.
            if (this._domainService == null)
            {
                this._domainService = authorizationContext == null
                                      ? null
                                      : authorizationContext.GetService(typeof(ConsultaHistoricoMovProdutoDomainService)) as
                                        ConsultaHistoricoMovProdutoDomainService;
            }

            // A secure service skips the check. Otherwise Query rights are checked against the
            // shared resource key, with the service's headers or, lacking a service, the HTTP
            // request headers.
            return this._domainService != null && this._domainService.IsSecure ? AuthorizationResult.Allowed :  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Validate the authorization of the rules.
        /// </summary>
        /// <param name="domainService">The domain service instance.</param>
        /// <returns>The authorization result.</returns>
        public AuthorizationResult Authorize(ConsultaHistoricoMovProdutoDomainService domainService = null)
        {
            // The given instance, or null, replaces whatever an earlier call stored before the
            // check runs.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

}
