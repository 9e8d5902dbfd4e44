using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.Estoque.BV.DomainApp;
using Beltaro.Operacional.Estoque.BV.UseCase;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria;
#region [UINavigation]MainNode
#endregion

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
	#region Panel StkRomaneioNotasRelacionadasUpdateCustomAttributes
	/// <summary>
	/// Atributos de autorização do caso de uso de alteração de registro
	/// </summary>
	public class StkRomaneioNotasRelacionadasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private VinculoRetornoMercadoriaDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;
			// A domain service flagged IsSecure skips the permission lookup entirely and allows
			// the update.
			if((domainService != null) && domainService.IsSecure)
			    return AuthorizationResult.Allowed;
			// Without a domain service, permission is checked against the current HTTP headers;
			// with one, against the headers it carries. The resource key is shared by all eight
			// attributes in this file, so only the operation type differs.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Utilizada para tratamento no datasource
		/// </summary>
		public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
		{
			_domainService = domainService;
			// A null context makes IsAuthorized rely only on the field just set; the principal is
			// not used by the check.
			return IsAuthorized(null, null);
		}
	}
	#endregion
	#region Panel StkRomaneioNotasRelacionadasInsertCustomAttributes
	/// <summary>
	/// Atributos de autorização do caso de uso de inserção de registro
	/// </summary>
	public class StkRomaneioNotasRelacionadasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private VinculoRetornoMercadoriaDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;
			// IsSecure services bypass the create permission check.
			if((domainService != null) && domainService.IsSecure)
			    return AuthorizationResult.Allowed;
			// Same resource key as the other panels; only AuthorizationType.Create distinguishes
			// this check.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Create, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Utilizada para tratamento no datasource
		/// </summary>
		public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion
	#region Panel StkRomaneioNotasRelacionadasDeleteCustomAttributes
	/// <summary>
	/// Atributos de autorização do caso de uso de exclusão de registro
	/// </summary>
	public class StkRomaneioNotasRelacionadasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private VinculoRetornoMercadoriaDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as
			// from Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;
			// IsSecure services bypass the delete permission check.
			if((domainService != null) && domainService.IsSecure)
			    return AuthorizationResult.Allowed;
			// Delete permission is checked against the shared resource key with either the
			// service's headers or the request headers.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Utilizada para tratamento no datasource
		/// </summary>
		public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion
	#region Panel StkRomaneioNotasRelacionadasQueryCustomAttributes
	/// <summary>
	/// Atributos de autorização do caso de uso de consulta de registro
	/// </summary>
	public class StkRomaneioNotasRelacionadasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private VinculoRetornoMercadoriaDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;
			// IsSecure services bypass the query permission check.
			if((domainService != null) && domainService.IsSecure)
			    return AuthorizationResult.Allowed;
			// Query permission is checked against the shared resource key.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Utilizada para tratamento no datasource
		/// </summary>
		public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region Panel StkRomaneioNotasRetornoDevolucaoUpdateCustomAttributes
	/// <summary>
	/// Atributos de autorização do caso de uso de alteração de registro
	/// </summary>
	public class StkRomaneioNotasRetornoDevolucaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private VinculoRetornoMercadoriaDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;
			// IsSecure services bypass the update check for returned-goods invoices as well.
			if((domainService != null) && domainService.IsSecure)
			    return AuthorizationResult.Allowed;
			// Uses the same resource key as the related-invoices panel, so one permission grant
			// covers both.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Utilizada para tratamento no datasource
		/// </summary>
		public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
		{
			// Sets the service explicitly; null means the HTTP headers are used.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion
	#region Panel StkRomaneioNotasRetornoDevolucaoInsertCustomAttributes
	/// <summary>
	/// Atributos de autorização do caso de uso de inserção de registro
	/// </summary>
	public class StkRomaneioNotasRetornoDevolucaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private VinculoRetornoMercadoriaDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as
			// from Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;
			if((domainService != null) && domainService.IsSecure)
			    return AuthorizationResult.Allowed;
			// Create permission is checked against the same shared resource key.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Create, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Utilizada para tratamento no datasource
		/// </summary>
		public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion
	#region Panel StkRomaneioNotasRetornoDevolucaoDeleteCustomAttributes
	/// <summary>
	/// Atributos de autorização do caso de uso de exclusão de registro
	/// </summary>
	public class StkRomaneioNotasRetornoDevolucaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private VinculoRetornoMercadoriaDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as
			// from Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;
			if((domainService != null) && domainService.IsSecure)
			    return AuthorizationResult.Allowed;
			// Delete permission is checked against the same shared resource key.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Utilizada para tratamento no datasource
		/// </summary>
		public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion
	#region Panel StkRomaneioNotasRetornoDevolucaoQueryCustomAttributes
	/// <summary>
	/// Atributos de autorização do caso de uso de consulta de registro
	/// </summary>
	public class StkRomaneioNotasRetornoDevolucaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private VinculoRetornoMercadoriaDomainService _domainService = null;
		
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as
			// from Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;
			if((domainService != null) && domainService.IsSecure)
			    return AuthorizationResult.Allowed;
			// Query permission is checked against the same shared resource key.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Utilizada para tratamento no datasource
		/// </summary>
		public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region StkRomaneioNotasRelacionadasUpdateManualMethodsMultiLine

	#endregion
	#region StkRomaneioNotasRelacionadasInsertManualMethodsMultiLine

	#endregion
	#region StkRomaneioNotasRelacionadasDeleteManualMethodsMultiLine

	#endregion
	#region StkRomaneioNotasRelacionadasQueryManualMethodsMultiLine

	#endregion
	#region StkRomaneioNotasRetornoDevolucaoUpdateManualMethodsMultiLine

	#endregion
	#region StkRomaneioNotasRetornoDevolucaoInsertManualMethodsMultiLine

	#endregion
	#region StkRomaneioNotasRetornoDevolucaoDeleteManualMethodsMultiLine

	#endregion
	#region StkRomaneioNotasRetornoDevolucaoQueryManualMethodsMultiLine

	#endregion
}
