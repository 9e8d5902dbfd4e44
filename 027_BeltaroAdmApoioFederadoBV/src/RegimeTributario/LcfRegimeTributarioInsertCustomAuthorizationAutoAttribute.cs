/*
 * Grants or refuses inserts of LcfRegimeTributario. A service with IsSecure set passes without
 * further checks. Otherwise BeltaroAutorization.ValidateAuthorization is asked about the Insert
 * right, using the service's Headers or, when no service is found, the current HTTP headers.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.Apoio.Federado.BV.RegimeTributario
{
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
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegimeTributarioDomainService)) as RegimeTributarioDomainService;

			// A context that yields no service and a service not marked secure both fall through
			// to the header-based check below.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(RegimeTributarioDomainService domainService = null)
		{
			// The argument is stored before IsAuthorized is called with a null context, so passing
			// null here makes the check use the HTTP headers.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
