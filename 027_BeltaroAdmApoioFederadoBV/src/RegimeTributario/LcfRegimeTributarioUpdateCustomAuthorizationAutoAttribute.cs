using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.Apoio.Federado.BV.RegimeTributario
{
	/// <summary>
	/// Update permission check for LcfRegimeTributario. A secure domain service skips the check;
	/// otherwise the permission is validated against the service's headers, or the current HTTP
	/// headers when no service is known.
	/// </summary>
	public class LcfRegimeTributarioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region - Variables -
		private RegimeTributarioDomainService _domainService = null;
		#endregion

		public LcfRegimeTributarioUpdateCustomAuthorizationAutoAttribute()
		{

		}

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if (_domainService == null)
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(RegimeTributarioDomainService)) as RegimeTributarioDomainService;

			if (_domainService != null && _domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		public AuthorizationResult Authorize(RegimeTributarioDomainService domainService = null)
		{
			// Passing null clears any cached service, so the check then falls back to the current
			// HTTP headers.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
