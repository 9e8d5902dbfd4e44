using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ControlePrazoNFe
{
	/// <summary>
	/// Custom Authorization Domain Service Attribute for the Update operations of LnfControlePrazoNfe: allowed for a trusted
	/// service, otherwise decided by the permission service on the view's resource key.
	/// </summary>
	public class LnfControlePrazoNfeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ControlePrazoNFeDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ControlePrazoNFeDomainService)) as ControlePrazoNFeDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
				AuthorizationType.Update,
				"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ControlePrazoNFe#Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ControlePrazoNFeDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Custom Authorization Domain Service Attribute for the Insert operations of LnfControlePrazoNfe: allowed for a trusted
	/// service, otherwise decided by the permission service on the view's resource key.
	/// </summary>
	public class LnfControlePrazoNfeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ControlePrazoNFeDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ControlePrazoNFeDomainService)) as ControlePrazoNFeDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
				AuthorizationType.Insert,
				"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ControlePrazoNFe#Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ControlePrazoNFeDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Custom Authorization Domain Service Attribute for the Delete operations of LnfControlePrazoNfe: allowed for a trusted
	/// service, otherwise decided by the permission service on the view's resource key.
	/// </summary>
	public class LnfControlePrazoNfeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ControlePrazoNFeDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ControlePrazoNFeDomainService)) as ControlePrazoNFeDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
				AuthorizationType.Delete,
				"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ControlePrazoNFe#Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ControlePrazoNFeDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Custom Authorization Domain Service Attribute for the Query operations of LnfControlePrazoNfe: allowed for a trusted
	/// service, otherwise decided by the permission service on the view's resource key.
	/// </summary>
	public class LnfControlePrazoNfeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ControlePrazoNFeDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ControlePrazoNFeDomainService)) as ControlePrazoNFeDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
				AuthorizationType.Query,
				"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ControlePrazoNFe#Beltaro.Adm.NF.BV.ControlePrazoNFe.LnfControlePrazoNfe",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ControlePrazoNFeDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

}
