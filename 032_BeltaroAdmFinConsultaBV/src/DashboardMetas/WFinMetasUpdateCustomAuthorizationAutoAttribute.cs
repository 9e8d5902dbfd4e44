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
	/// Edit permission check for the WFinMetas screen; the Insert, Delete and Query attributes
	/// differ only in the AuthorizationType passed.
	/// </summary>
	public class WFinMetasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service is resolved once and kept in the field, so later calls on the same
			// attribute instance reuse it and never look it up again.
			if (this._domainService == null) this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.DashboardMetasDomainService)) as Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.DashboardMetasDomainService : null;

			// A service marked IsSecure skips the permission lookup entirely and allows the call.
			if (this._domainService != null && this._domainService.IsSecure) return AuthorizationResult.Allowed;
			// Without a domain service, headers come from the current HTTP request; otherwise the
			// service's own headers are used.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Edit, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardMetas#Beltaro.Adm.Fin.Consulta.BV.DashboardMetas.WFinMetas", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
		}
		//Authorize Auto Methods
		private DashboardMetasDomainService _domainService = null;
		/// <summary>
		/// Lets code check permission directly; a null argument makes IsAuthorized fall back to the
		/// HTTP request headers.
		/// </summary>
		public AuthorizationResult Authorize(DashboardMetasDomainService domainService = null)
		{
			// Replaces any service cached by an earlier call, so a null here also clears it.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}

	}
}
