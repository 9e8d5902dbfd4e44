namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Security.Principal;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;
	
	/// <summary>
	/// StkRomaneioExtratoConsolidadoDeleteCustomAuthorizationAutoAttribute authorization attribute.
	/// </summary>
	public class StkRomaneioExtratoConsolidadoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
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
			// The result is null if the context lacks the service or is null. The service
			// comes from this check's own context; without a context (as from Authorize) the
			// one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
			
			// When the service is marked secure, removal is allowed with no further check.
			if (((domainService != null) 
						&& (domainService.IsSecure == true)))
                return AuthorizationResult.Allowed;
			// Asks for Remove rights on the StkSaldoSku resource key. The header source follows
			// the same rule as the other operations.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Remove, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
		}

		/// <summary>
		/// Specifies whether access is authorized via a synchronous callback.
		/// </summary>
		/// <param name="domainService">The domain service.</param>
        /// <returns>Returns AuthorizationResult.Allowed if the user passes authorization. Returns AuthorizationResult.Denied if the user fails authorization. Returns AuthorizationResult.Deferred if the authorizations cannot be immediately determined.</returns>
		public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = default(ExtratoMovimentacaoDomainService))
		{
			_domainService = domainService;
			// Passes null principal and context; only the stored service affects the outcome.
			return IsAuthorized(null, null);
		}
    }
}
