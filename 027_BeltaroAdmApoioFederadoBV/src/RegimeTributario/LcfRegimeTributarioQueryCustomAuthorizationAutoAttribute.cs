using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.Apoio.Federado.BV.RegimeTributario
{
	/// <summary>
	/// Query permission check for LcfRegimeTributario.
	/// </summary>
	public class LcfRegimeTributarioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region - Variables -
		private RegimeTributarioDomainService _domainService = null;
		#endregion

		public LcfRegimeTributarioQueryCustomAuthorizationAutoAttribute()
		{

		}

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The cached service wins over the one the context supplies, so a later call with
			// another context still uses the first service found.
			if (_domainService == null)
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(RegimeTributarioDomainService)) as RegimeTributarioDomainService;

			if (_domainService != null && _domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		public AuthorizationResult Authorize(RegimeTributarioDomainService domainService = null)
		{
			// A null argument means the current HTTP headers are validated.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
