/*
 * Decides whether the caller may delete LcfRegimeTributario records. A domain service flagged
 * IsSecure is allowed at once. Otherwise BeltaroAutorization checks the Delete right for that
 * type, using the headers from the service or, with no service, the result of
 * ServiceHelper.GetHttpHeaders().
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.Apoio.Federado.BV.RegimeTributario
{
	public class LcfRegimeTributarioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region - Variables -
		/// <summary>
		/// Set by Authorize; IsAuthorized reads it only when it receives a null context.
		/// </summary>
		private RegimeTributarioDomainService _domainService = null;
		#endregion

		public LcfRegimeTributarioDeleteCustomAuthorizationAutoAttribute()
		{

		}

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// When a context is given but supplies no RegimeTributarioDomainService, the stored
			// field is ignored and the HTTP headers are used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegimeTributarioDomainService)) as RegimeTributarioDomainService;

			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(RegimeTributarioDomainService domainService = null)
		{
			// With a null context, only this argument decides which headers are used.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
