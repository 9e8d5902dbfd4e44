namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Security.Principal;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;
	
	/// <summary>
	/// StkRomaneioItem2DeleteCustomAuthorizationAutoAttribute authorization attribute.
	/// </summary>
	public class StkRomaneioItem2DeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{        
		/// <summary>
		/// Cached and reused once resolved.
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
			// Fetched from the context only when unset and a context exists.
			if ((_domainService == null))
                _domainService = ((authorizationContext == null) ? null : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService);
			
			// A secure service allows removal straight away.
			if (((_domainService != null) 
						&& (_domainService.IsSecure == true)))
                return AuthorizationResult.Allowed;
			// Remove rights are checked on the StkSaldoSku key, with headers from the service or
			// the request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Remove, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", ((_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
		}

		/// <summary>
		/// Specifies whether access is authorized via a synchronous callback.
		/// </summary>
		/// <param name="domainService">The domain service.</param>
        /// <returns>Returns AuthorizationResult.Allowed if the user passes authorization. Returns AuthorizationResult.Denied if the user fails authorization. Returns AuthorizationResult.Deferred if the authorizations cannot be immediately determined.</returns>
		public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = default(ExtratoMovimentacaoDomainService))
		{
			// Replaces the cached service, including with null.
			_domainService = domainService;
			// Only the stored service or the request headers influence the result.
			return IsAuthorized(null, null);
		}
    }
}
