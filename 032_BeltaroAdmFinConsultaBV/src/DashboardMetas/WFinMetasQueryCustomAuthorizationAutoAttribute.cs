using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Adm.Fin.Consulta.BV.DashboardMetas;
using Beltaro.Financeiro.BM;
using Beltaro.Operacional.BM;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardMetas
{
	/// <summary>
	/// Query permission check for the WFinMetas screen, sharing the same resource key as the other
	/// WFinMetas attributes.
	/// </summary>
	public class WFinMetasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The lookup runs only while the field is null; once a service is found it stays
			// cached on this instance.
			if (this._domainService == null) this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.DashboardMetasDomainService)) as Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.DashboardMetasDomainService : null;

			// A service marked IsSecure allows the call without consulting permissions.
			if (this._domainService != null && this._domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardMetas#Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.WFinMetas", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
		}
		//Authorize Auto Methods
		private DashboardMetasDomainService _domainService = null;
		/// <summary>
		/// Direct entry point; the passed service overwrites the cached one before the check runs
		/// with null arguments.
		/// </summary>
		public AuthorizationResult Authorize(DashboardMetasDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}

	}
}
