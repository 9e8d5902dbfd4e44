using System;
using System.Linq.Expressions;
using System.Transactions;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
	/// <summary>
	/// Authorization Attribute for update operation over GalralioPedidoItem.
	/// </summary>
	public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private ConsultaProdutosCompradosRecebidosDomainService _domainService = null;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
			System.Security.Principal.IPrincipal principal, 
			System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaProdutosCompradosRecebidosDomainService)) as ConsultaProdutosCompradosRecebidosDomainService;

			// A domain service marked IsSecure is allowed without any central check. Otherwise the
			// central check is asked about the update on this resource key. It uses the service's
			// own headers when a service is known, and falls back to
			// ServiceHelper.GetHttpHeaders() when none was found.
			return domainService != null && domainService.IsSecure
					? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed
					: Business.Tools.BeltaroAutorization.ValidateAuthorization(
							AuthorizationType.Update,
							"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem",
							domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaProdutosCompradosRecebidosDomainService domainService = null)
		{
			// A null argument makes the following call use the request headers from
			// ServiceHelper instead of service headers.
			this._domainService = domainService;
			// Both arguments are null, so only the field set above decides whether the IsSecure
			// shortcut or the service headers apply.
			return this.IsAuthorized(null, null);
		}    
	}
}

namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
	/// <summary>
	/// Authorization Attribute for insert operation over GalralioPedidoItem.
	/// </summary>
	public class StkRomaneioItemInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private ConsultaProdutosCompradosRecebidosDomainService _domainService = null;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
			System.Security.Principal.IPrincipal principal, 
			System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaProdutosCompradosRecebidosDomainService)) as ConsultaProdutosCompradosRecebidosDomainService;

			// Same rule as the update check, but the central check is asked with
			// AuthorizationType.Insert.
			return domainService != null && domainService.IsSecure
					? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed
					: Business.Tools.BeltaroAutorization.ValidateAuthorization(
							AuthorizationType.Insert,
							"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem",
							domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaProdutosCompradosRecebidosDomainService domainService = null)
		{
			// With null, the check falls back to ServiceHelper headers.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}    
	}
}

namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
	/// <summary>
	/// Authorization Attribute for delete operation over GalralioPedidoItem.
	/// </summary>
	public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private ConsultaProdutosCompradosRecebidosDomainService _domainService = null;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
			System.Security.Principal.IPrincipal principal, 
			System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaProdutosCompradosRecebidosDomainService)) as ConsultaProdutosCompradosRecebidosDomainService;

			// Same rule as the other checks, but with AuthorizationType.Delete.
			return domainService != null && domainService.IsSecure
					? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed
					: Business.Tools.BeltaroAutorization.ValidateAuthorization(
							AuthorizationType.Delete,
							"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem",
							domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaProdutosCompradosRecebidosDomainService domainService = null)
		{
			// With null, the check falls back to ServiceHelper headers.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}    
	}
}

namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
	/// <summary>
	/// Authorization Attribute for query operation over GalralioPedidoItem.
	/// </summary>
	public class StkRomaneioItemQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private ConsultaProdutosCompradosRecebidosDomainService _domainService = null;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
			System.Security.Principal.IPrincipal principal, 
			System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaProdutosCompradosRecebidosDomainService)) as ConsultaProdutosCompradosRecebidosDomainService;

			// Same rule as the other checks, but with AuthorizationType.Query. It covers reads of
			// the report.
			return domainService != null && domainService.IsSecure
					? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed
					: Business.Tools.BeltaroAutorization.ValidateAuthorization(
							AuthorizationType.Query,
							"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem",
							domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaProdutosCompradosRecebidosDomainService domainService = null)
		{
			// With null, the check falls back to ServiceHelper headers.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}    
	}
}
