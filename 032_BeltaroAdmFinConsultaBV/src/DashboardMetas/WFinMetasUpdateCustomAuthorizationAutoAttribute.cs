/*
 * Decides whether the caller may update WFinMetas records in the DashboardMetas service. A
 * DashboardMetasDomainService flagged IsSecure passes at once; otherwise the Edit permission for
 * the fixed WFinMetas resource path is checked against request headers. The framework calls
 * IsAuthorized with a context, while Authorize first stores a service in an instance field that
 * IsAuthorized then reads.
 */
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
	public class WFinMetasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.DashboardMetasDomainService)) as Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.DashboardMetasDomainService;

			// A null service, as when the context supplies none or Authorize got none, skips this
			// shortcut.
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// Updates are checked as AuthorizationType.Edit; headers come from the service when
			// there is one, otherwise from the current HTTP request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Edit, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardMetas#Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.WFinMetas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		//Authorize Auto Methods
		private DashboardMetasDomainService _domainService = null;
		/// <summary>
		/// The stored service stays on this attribute instance until the next Authorize call
		/// replaces it.
		/// </summary>
		public AuthorizationResult Authorize(DashboardMetasDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}

	}
}
