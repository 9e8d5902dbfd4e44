using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
	/// <summary>
	/// Custom Authorization Domain Service Attribute for the Update operations of LcfImpostoRegraAutoriza: allowed for a trusted
	/// service, otherwise decided by the permission service on the view's resource key.
	/// </summary>
	public class LcfImpostoRegraAutorizaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ManutencaoRegraImpostoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ManutencaoRegraImpostoDomainService)) as ManutencaoRegraImpostoDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
				AuthorizationType.Update,
				"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#Beltaro.Adm.NF.BV.ManutencaoRegraImposto.LcfImpostoRegraAutoriza",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ManutencaoRegraImpostoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Custom Authorization Domain Service Attribute for the Insert operations of LcfImpostoRegraAutoriza: allowed for a trusted
	/// service, otherwise decided by the permission service on the view's resource key.
	/// </summary>
	public class LcfImpostoRegraAutorizaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ManutencaoRegraImpostoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ManutencaoRegraImpostoDomainService)) as ManutencaoRegraImpostoDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
				AuthorizationType.Insert,
				"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#Beltaro.Adm.NF.BV.ManutencaoRegraImposto.LcfImpostoRegraAutoriza",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ManutencaoRegraImpostoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Custom Authorization Domain Service Attribute for the Delete operations of LcfImpostoRegraAutoriza: allowed for a trusted
	/// service, otherwise decided by the permission service on the view's resource key.
	/// </summary>
	public class LcfImpostoRegraAutorizaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ManutencaoRegraImpostoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ManutencaoRegraImpostoDomainService)) as ManutencaoRegraImpostoDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
				AuthorizationType.Delete,
				"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#Beltaro.Adm.NF.BV.ManutencaoRegraImposto.LcfImpostoRegraAutoriza",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ManutencaoRegraImpostoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Custom Authorization Domain Service Attribute for the Query operations of LcfImpostoRegraAutoriza: allowed for a trusted
	/// service, otherwise decided by the permission service on the view's resource key.
	/// </summary>
	public class LcfImpostoRegraAutorizaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ManutencaoRegraImpostoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ManutencaoRegraImpostoDomainService)) as ManutencaoRegraImpostoDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
				AuthorizationType.Query,
				"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#Beltaro.Adm.NF.BV.ManutencaoRegraImposto.LcfImpostoRegraAutoriza",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ManutencaoRegraImpostoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

}
