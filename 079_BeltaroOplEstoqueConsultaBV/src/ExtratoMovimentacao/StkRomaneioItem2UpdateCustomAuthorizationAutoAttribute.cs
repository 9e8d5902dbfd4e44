namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
	using System.ComponentModel.DataAnnotations;
	using System.Security.Principal;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;
	
	/// <summary>
	/// StkRomaneioItem2UpdateCustomAuthorizationAutoAttribute authorization attribute.
	/// </summary>
	public class StkRomaneioItem2UpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{        
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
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
			// The service comes from this check's own context; without a context (as
			// from Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
			
			// A secure service allows the update without a central check.
			if (((domainService != null) 
						&& (domainService.IsSecure == true)))
                return AuthorizationResult.Allowed;
			// Update rights are checked on the StkSaldoSku key, using service headers or request
			// headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
		}

		/// <summary>
		/// Specifies whether access is authorized via a synchronous callback.
		/// </summary>
		/// <param name="domainService">The domain service.</param>
        /// <returns>Returns AuthorizationResult.Allowed if the user passes authorization. Returns AuthorizationResult.Denied if the user fails authorization. Returns AuthorizationResult.Deferred if the authorizations cannot be immediately determined.</returns>
		public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = default(ExtratoMovimentacaoDomainService))
		{
			_domainService = domainService;
			// Decides from the stored service alone, with null principal and context.
			return IsAuthorized(null, null);
		}
    }
}
