using System;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	#region Private Code

	#region ConferenciaVendaAtendimentoLoja_Update_CustomAuthorizationAuto

	/// <summary>
	/// Attribute used by AuthorizationAttribute to setup custom authorization
	/// </summary>
	public class ConferenciaVendaAtendimentoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private ConferenciaCaixaLojaDomainService _domainService = null;

		/// <summary>
		/// Overrides AuthorizationAttribute IsAuthorized to setup custom authorization
		/// </summary>
		/// <param name="principal">User principal</param>
		/// <param name="authorizationContext">Validation context used to get DomainService</param>
		/// <returns>AuthorizationRes</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Get the DomainService
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;

			//Check if DomainService was loaded and it is secure
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// A service flagged IsSecure never reaches this line. Otherwise an update is checked
			// as a Change right on the reconciliation filter screen. The headers come from the
			// service when one is present, else from the current HTTP request.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Change, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method that will update AuthorizationContext availability
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// Passing null clears it, so the check below falls back to the current HTTP request
			// headers.
			_domainService = domainService;
			// The principal is never read by IsAuthorized. A null context means no service lookup,
			// so only the instance assigned above decides whether the check is skipped.
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region ConferenciaVendaAtendimentoLoja_Insert_CustomAuthorizationAuto

	/// <summary>
	/// Attribute used by AuthorizationAttribute to setup custom authorization
	/// </summary>
	public class ConferenciaVendaAtendimentoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private ConferenciaCaixaLojaDomainService _domainService = null;

		/// <summary>
		/// Overrides AuthorizationAttribute IsAuthorized to setup custom authorization
		/// </summary>
		/// <param name="principal">User principal</param>
		/// <param name="authorizationContext">Validation context used to get DomainService</param>
		/// <returns>AuthorizationRes</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Get the DomainService
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;

			//Check if DomainService was loaded and it is secure
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Inserts are checked as an Include right against the same filter screen key used by
			// every operation in this file.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Include, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method that will update AuthorizationContext availability
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// Overwrites the kept service, even with null, before the check runs.
			_domainService = domainService;
			// Null arguments force IsAuthorized to rely on the service assigned above or on the
			// request headers.
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region ConferenciaVendaAtendimentoLoja_Delete_CustomAuthorizationAuto

	/// <summary>
	/// Attribute used by AuthorizationAttribute to setup custom authorization
	/// </summary>
	public class ConferenciaVendaAtendimentoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
		/// </summary>
		private ConferenciaCaixaLojaDomainService _domainService = null;

		/// <summary>
		/// Overrides AuthorizationAttribute IsAuthorized to setup custom authorization
		/// </summary>
		/// <param name="principal">User principal</param>
		/// <param name="authorizationContext">Validation context used to get DomainService</param>
		/// <returns>AuthorizationRes</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Get the DomainService
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;

			//Check if DomainService was loaded and it is secure
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Deletes map to the Exclude right. With no service, the request's HTTP headers carry
			// the user's identity to the check.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Exclude, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method that will update AuthorizationContext availability
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// Replaces any earlier service, so a null argument removes the secure-service bypass
			// for this call.
			_domainService = domainService;
			// No principal or context is needed; the decision rests on the service field and
			// headers.
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region ConferenciaVendaAtendimentoLoja_Query_CustomAuthorizationAuto

	/// <summary>
	/// Attribute used by AuthorizationAttribute to setup custom authorization
	/// </summary>
	public class ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
		/// </summary>
		private ConferenciaCaixaLojaDomainService _domainService = null;

		/// <summary>
		/// Overrides AuthorizationAttribute IsAuthorized to setup custom authorization
		/// </summary>
		/// <param name="principal">User principal</param>
		/// <param name="authorizationContext">Validation context used to get DomainService</param>
		/// <returns>AuthorizationRes</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Get the DomainService
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;

			//Check if DomainService was loaded and it is secure
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Reads are checked as a Consultation right. All eight attributes share one screen key
			// and differ only in the right requested.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Consultation, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method that will update AuthorizationContext availability
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// Sets or clears the service that decides whether the check is skipped.
			_domainService = domainService;
			// Calls the override directly with nulls, bypassing any principal handling.
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region ConferenciaVendasLoja_Update_CustomAuthorizationAuto

	/// <summary>
	/// Attribute used by AuthorizationAttribute to setup custom authorization
	/// </summary>
	public class ConferenciaVendasLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private ConferenciaCaixaLojaDomainService _domainService = null;

		/// <summary>
		/// Overrides AuthorizationAttribute IsAuthorized to setup custom authorization
		/// </summary>
		/// <param name="principal">User principal</param>
		/// <param name="authorizationContext">Validation context used to get DomainService</param>
		/// <returns>AuthorizationRes</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Get the DomainService
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;

			//Check if DomainService was loaded and it is secure
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Store-sale updates use the same Change right and screen key as attendance-sale
			// updates, so one permission covers both.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Change, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method that will update AuthorizationContext availability
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// Replaces the kept service, null included.
			_domainService = domainService;
			// With a null context, the outcome depends only on the service set above or on the
			// HTTP headers.
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region ConferenciaVendasLoja_Insert_CustomAuthorizationAuto

	/// <summary>
	/// Attribute used by AuthorizationAttribute to setup custom authorization
	/// </summary>
	public class ConferenciaVendasLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
		/// </summary>
		private ConferenciaCaixaLojaDomainService _domainService = null;

		/// <summary>
		/// Overrides AuthorizationAttribute IsAuthorized to setup custom authorization
		/// </summary>
		/// <param name="principal">User principal</param>
		/// <param name="authorizationContext">Validation context used to get DomainService</param>
		/// <returns>AuthorizationRes</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Get the DomainService
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;

			//Check if DomainService was loaded and it is secure
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Store-sale inserts require the Include right on the shared filter screen key.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Include, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method that will update AuthorizationContext availability
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// Any earlier service is discarded here.
			_domainService = domainService;
			// Nulls mean no context lookup; the secure flag is read from the assigned service
			// only.
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region ConferenciaVendasLoja_Delete_CustomAuthorizationAuto

	/// <summary>
	/// Attribute used by AuthorizationAttribute to setup custom authorization
	/// </summary>
	public class ConferenciaVendasLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
		/// </summary>
		private ConferenciaCaixaLojaDomainService _domainService = null;

		/// <summary>
		/// Overrides AuthorizationAttribute IsAuthorized to setup custom authorization
		/// </summary>
		/// <param name="principal">User principal</param>
		/// <param name="authorizationContext">Validation context used to get DomainService</param>
		/// <returns>AuthorizationRes</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Get the DomainService
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;

			//Check if DomainService was loaded and it is secure
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Store-sale deletes require the Exclude right; the headers fall back to the current
			// request when no service is held.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Exclude, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method that will update AuthorizationContext availability
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// Overwrites the kept service before checking.
			_domainService = domainService;
			// The principal is ignored, so passing null changes nothing in the result.
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region ConferenciaVendasLoja_Query_CustomAuthorizationAuto

	/// <summary>
	/// Attribute used by AuthorizationAttribute to setup custom authorization
	/// </summary>
	public class ConferenciaVendasLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
		/// </summary>
		private ConferenciaCaixaLojaDomainService _domainService = null;

		/// <summary>
		/// Overrides AuthorizationAttribute IsAuthorized to setup custom authorization
		/// </summary>
		/// <param name="principal">User principal</param>
		/// <param name="authorizationContext">Validation context used to get DomainService</param>
		/// <returns>AuthorizationRes</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Get the DomainService
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;

			//Check if DomainService was loaded and it is secure
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Store-sale reads require the Consultation right on the shared screen key.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Consultation, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method that will update AuthorizationContext availability
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// Sets or clears the service whose IsSecure flag can skip the check.
			_domainService = domainService;
			// A null context leaves the field as the only source of the service.
			return IsAuthorized(null, null);
		}
	}
	
	#endregion

	#endregion
}	
