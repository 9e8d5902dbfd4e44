/*
 * Four authorization attributes guard the update, insert, delete and query operations on
 * DocumentoDetalhe parcel data. Each one resolves a DocumentoDetalheDomainService and allows the
 * call at once when that service reports IsSecure. Otherwise it passes its operation type, a fixed
 * resource key and request headers to BeltaroAutorization.ValidateAuthorization. Authorize stores
 * the service in an instance field before it calls IsAuthorized, so the stored value applies only
 * to calls made through Authorize.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Financeiro.BM;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    #region DocumentoDetalheParcela Security Types

    /// <summary>
    /// Checks update permission. The other three classes follow the same flow and differ only in
    /// the AuthorizationType they pass.
    /// </summary>
    public class DocumentoDetalheParcelaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
			// A secure service skips header-based validation entirely and returns Allowed.
			if (domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;
			}
			// With no service, headers come from ServiceHelper.GetHttpHeaders. All four attributes
			// use the same resource key, so only the AuthorizationType separates their results.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Runs the check directly, outside the framework pipeline. Passing null, or omitting the
		/// argument, makes the check use the current request's headers.
		/// </summary>
		public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
		{
			// Must be set before IsAuthorized runs, because a null context makes IsAuthorized read
			// this field. A later call to Authorize on the same instance overwrites it.
			_domainService = domainService;
			return IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
		}
		
		/// <summary>
		/// Read only when IsAuthorized gets no context. It keeps the last service given to
		/// Authorize.
		/// </summary>
		private DocumentoDetalheDomainService _domainService = null;
	}
	/// <summary>
	/// Checks insert permission with AuthorizationType.Insert.
	/// </summary>
	public class DocumentoDetalheParcelaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The "as" cast yields null if the context has no service of this type. The check then
			// falls back to request headers, as it does with no service.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
			if (domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
		}
		
		private DocumentoDetalheDomainService _domainService = null;
	}
	/// <summary>
	/// Checks delete permission with AuthorizationType.Delete.
	/// </summary>
	public class DocumentoDetalheParcelaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
			if (domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
		}
		
		private DocumentoDetalheDomainService _domainService = null;
	}
	/// <summary>
	/// Checks query permission with AuthorizationType.Query.
	/// </summary>
	public class DocumentoDetalheParcelaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
			if (domainService != null && domainService.IsSecure)
			{
				return AuthorizationResult.Allowed;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// For example, Authorize(null) sends AuthorizationType.Query and the current request
		/// headers to BeltaroAutorization.ValidateAuthorization.
		/// </summary>
		public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized((System.Security.Principal.IPrincipal)null, (AuthorizationContext)null);
		}
		
		private DocumentoDetalheDomainService _domainService = null;
	}
	#endregion
}
