using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.Apoio.Federado.BV.RegimeTributario
{
	/// <summary>
	/// Insert permission check for LcfRegimeTributario.
	/// </summary>
	public class LcfRegimeTributarioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region - Variables -
		private RegimeTributarioDomainService _domainService = null;
		#endregion

		public LcfRegimeTributarioInsertCustomAuthorizationAutoAttribute()
		{

		}

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A service is looked up from the context only while none is cached on this attribute
			// instance. After the first lookup, or after an Authorize call with a service, that
			// service keeps being reused.
			if (_domainService == null)
				_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(RegimeTributarioDomainService)) as RegimeTributarioDomainService;

			if (_domainService != null && _domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		public AuthorizationResult Authorize(RegimeTributarioDomainService domainService = null)
		{
			// Passing null clears the cache and forces the header-based check.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
