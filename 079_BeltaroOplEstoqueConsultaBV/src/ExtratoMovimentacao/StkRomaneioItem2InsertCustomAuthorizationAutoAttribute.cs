namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
	using System.ComponentModel.DataAnnotations;
	using System.Security.Principal;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;
	
	/// <summary>
	/// StkRomaneioItem2InsertCustomAuthorizationAutoAttribute authorization attribute.
	/// </summary>
	public class StkRomaneioItem2InsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{        
		/// <summary>
		/// Held between calls once set.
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
			// Resolved from the context only while null.
			if ((_domainService == null))
                _domainService = ((authorizationContext == null) ? null : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService);
			
			// Secure services bypass the Create check.
			if (((_domainService != null) 
						&& (_domainService.IsSecure == true)))
                return AuthorizationResult.Allowed;
			// Create rights are checked on the shared StkSaldoSku resource key.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", ((_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
		}

		/// <summary>
		/// Specifies whether access is authorized via a synchronous callback.
		/// </summary>
		/// <param name="domainService">The domain service.</param>
        /// <returns>Returns AuthorizationResult.Allowed if the user passes authorization. Returns AuthorizationResult.Denied if the user fails authorization. Returns AuthorizationResult.Deferred if the authorizations cannot be immediately determined.</returns>
		public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = default(ExtratoMovimentacaoDomainService))
		{
			// Overwrites the cached service before checking.
			_domainService = domainService;
			// Principal and context are passed as null on this synchronous path.
			return IsAuthorized(null, null);
		}
    }
}
