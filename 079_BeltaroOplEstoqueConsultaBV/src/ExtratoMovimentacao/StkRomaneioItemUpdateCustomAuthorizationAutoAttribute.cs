namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
	using System.ComponentModel.DataAnnotations;
	using System.Security.Principal;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;
	
	/// <summary>
	/// StkRomaneioItemUpdateCustomAuthorizationAutoAttribute authorization attribute.
	/// </summary>
	public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{        
		/// <summary>
		/// Kept after the first resolution and reused by later calls on this instance.
		/// </summary>
		private ExtratoMovimentacaoDomainService _domainService = default(ExtratoMovimentacaoDomainService);
		
		/// <summary>
		/// Specifies whether access is authorized.
		/// </summary>
        /// <param name="principal">The principal whose authorizations must be checked.</param>
        /// <param name="authorizationContext">The context used for authorization.</param>
        /// <returns>Returns AuthorizationResult.Allowed if the user passes authorization. Returns AuthorizationResult.Denied if the user fails authorization. Returns AuthorizationResult.Deferred if the authorizations cannot be immediately determined.</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// Only queried from the context when nothing is cached and a context exists.
			if ((_domainService == null))
                _domainService = ((authorizationContext == null) ? null : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService);
			
			// A secure service allows the update without any remote call.
			if (((_domainService != null) 
						&& (_domainService.IsSecure == true)))
                return AuthorizationResult.Allowed;
			// Update rights are checked against the StkSaldoSku resource key, not a key of its
			// own. Headers come from the service or else the request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", ((_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
		}

		/// <summary>
		/// Specifies whether access is authorized via a synchronous callback.
		/// </summary>
		/// <param name="domainService">The domain service.</param>
        /// <returns>Returns AuthorizationResult.Allowed if the user passes authorization. Returns AuthorizationResult.Denied if the user fails authorization. Returns AuthorizationResult.Deferred if the authorizations cannot be immediately determined.</returns>
		public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = default(ExtratoMovimentacaoDomainService))
		{
			// Replaces the cached service with the argument, even when it is null.
			_domainService = domainService;
			// Evaluation uses only the stored service, since principal and context are null.
			return IsAuthorized(null, null);
		}
    }
}
