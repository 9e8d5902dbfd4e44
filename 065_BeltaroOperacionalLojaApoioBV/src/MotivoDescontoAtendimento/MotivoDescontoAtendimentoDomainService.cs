/*
 * Four authorization attributes decide whether a caller may update, insert, delete or query the
 * same LjvMotivoDesconto resource. Each one gets a MotivoDescontoAtendimentoDomainService from the
 * authorization context the framework passes or, when called directly through Authorize, from the
 * service handed in and kept in a field. A service with IsSecure set is allowed at once. Otherwise
 * the decision goes to ValidateAuthorization with the attribute's operation type, a fixed resource
 * string and headers taken from the service or, with no service, from
 * ServiceHelper.GetHttpHeaders. The four classes differ only in the operation type they pass.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento
{
	/// <summary>
	/// Checks Update permission, either when the framework applies it as an attribute or when code
	/// calls Authorize directly.
	/// </summary>
	public class LjvMotivoDescontoBandeiraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service given to the last Authorize call. It is read only when IsAuthorized
		/// runs without a context, and it keeps that value until the next Authorize call replaces
		/// it.
		/// </summary>
		private MotivoDescontoAtendimentoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(MotivoDescontoAtendimentoDomainService)) as MotivoDescontoAtendimentoDomainService;
			// A secure service skips the external check entirely. A null service, or one that is
			// not secure, falls through to it.
			if(domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;
			}
			// When no service was found, headers come from the current request through
			// ServiceHelper instead of from the service.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento.LjvMotivoDesconto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Passing no service (null) makes the check use the current request's headers and skip the
		/// IsSecure shortcut.
		/// </summary>
		public AuthorizationResult Authorize(MotivoDescontoAtendimentoDomainService domainService = null)
		{
			this._domainService = domainService;
			// The null context makes IsAuthorized read the field set just above instead of asking
			// a context for the service.
			return IsAuthorized(null, null);
		}

	}

	/// <summary>
	/// Same flow as the Update attribute, but it asks ValidateAuthorization about Insert.
	/// </summary>
	public class LjvMotivoDescontoBandeiraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MotivoDescontoAtendimentoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(MotivoDescontoAtendimentoDomainService)) as MotivoDescontoAtendimentoDomainService;
			if(domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento.LjvMotivoDesconto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public AuthorizationResult Authorize(MotivoDescontoAtendimentoDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	/// <summary>
	/// Same flow as the Update attribute, but it asks ValidateAuthorization about Delete.
	/// </summary>
	public class LjvMotivoDescontoBandeiraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MotivoDescontoAtendimentoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(MotivoDescontoAtendimentoDomainService)) as MotivoDescontoAtendimentoDomainService;
			if(domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento.LjvMotivoDesconto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public AuthorizationResult Authorize(MotivoDescontoAtendimentoDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	/// <summary>
	/// Same flow as the Update attribute, but it asks ValidateAuthorization about Query, so it
	/// covers reads rather than changes.
	/// </summary>
	public class LjvMotivoDescontoBandeiraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MotivoDescontoAtendimentoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(MotivoDescontoAtendimentoDomainService)) as MotivoDescontoAtendimentoDomainService;
			if(domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento.LjvMotivoDesconto", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public AuthorizationResult Authorize(MotivoDescontoAtendimentoDomainService domainService = null)
		{
			// As in the other three attributes, this stored service stays on the instance for the
			// following context-less check.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
}
