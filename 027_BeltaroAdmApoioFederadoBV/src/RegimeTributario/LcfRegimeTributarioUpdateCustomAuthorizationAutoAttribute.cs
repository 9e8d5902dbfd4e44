/*
 * Authorizes updates to LcfRegimeTributario. They are allowed at once when the domain service
 * reports IsSecure. Otherwise BeltaroAutorization.ValidateAuthorization is asked for the Update
 * right, with the service's headers or, lacking a service, the current HTTP headers.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.Apoio.Federado.BV.RegimeTributario
{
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
			// A given context is the only source of the service; the field set by Authorize is
			// used only when the context is null.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegimeTributarioDomainService)) as RegimeTributarioDomainService;

			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario#Beltaro.Adm.Apoio.Federado.BV.RegimeTributario.LcfRegimeTributario", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(RegimeTributarioDomainService domainService = null)
		{
			// Storing null here leaves IsAuthorized with no service, so the check falls back to
			// ServiceHelper.GetHttpHeaders().
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
