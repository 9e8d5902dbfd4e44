/*
 * Decides whether a caller may update, insert, delete or query AdtLogOcorrenciaDetalhe records
 * through LogPedidoDomainService, with one attribute class per operation. Each class finds the
 * domain service in the authorization context it is given, or else uses the one last passed to its
 * Authorize method, which it keeps in a field. A service whose IsSecure is true is allowed at
 * once. Otherwise the decision goes to BeltaroAutorization.ValidateAuthorization with the
 * operation type, a '#'-joined resource key and a set of headers. Apart from the AuthorizationType
 * they pass, the four classes are the same.
 */
#pragma warning disable 1591
namespace Beltaro.Operacional.Compra.BV.LogPedido
{
	using System.ComponentModel.DataAnnotations;
	using System.Security.Principal;
	using System.Web.Security;
	using global::System.ServiceModel.DomainServices.Hosting;
	using global::System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	/// <summary>
	/// Custom authorization attribute that implements the ServiceAuthorization interface for the <see cref="AdtLogOcorrenciaDetalhe"/> Update operation.
	/// </summary>
	public class AdtLogOcorrenciaDetalheUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private LogPedidoDomainService _domainService = null;
        /// <summary>
        /// The principal is not read, so the result depends only on the resolved domain service and
        /// the headers. If the context holds no LogPedidoDomainService, the as-cast yields null and
        /// the check falls through to ValidateAuthorization with the current HTTP headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LogPedidoDomainService)) as LogPedidoDomainService;
            // A secure service is allowed without calling ValidateAuthorization. The null test
            // comes first so that a missing service never reaches the IsSecure property.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // The key joins the project namespace, the module namespace and the full entity type
            // with '#'. Headers come from the domain service when one was resolved, and otherwise
            // from ServiceHelper.GetHttpHeaders().
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.LogPedido#Beltaro.Operacional.Compra.BV.LogPedido.AdtLogOcorrenciaDetalhe",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		/// <summary>
		/// Runs the Update check from code rather than through the attribute. For example,
		/// Authorize() with no argument stores null, so IsAuthorized finds no service, skips the
		/// IsSecure shortcut and validates the Update key against the request's HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(LogPedidoDomainService domainService = null)
		{
			// The field must be written before the call below, because IsAuthorized(null, null)
			// can only read the service from it. Each call replaces the service left by the
			// previous one.
			_domainService = domainService; 
			return IsAuthorized(null, null);
		}
    }
	
	/// <summary>
	/// Custom authorization attribute that implements the ServiceAuthorization interface for the <see cref="AdtLogOcorrenciaDetalhe"/> Insert operation.
	/// </summary>
	public class AdtLogOcorrenciaDetalheInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Holds the service from the last Authorize call; it is used only when IsAuthorized runs
        /// with a null context.
        /// </summary>
        private LogPedidoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LogPedidoDomainService)) as LogPedidoDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Only AuthorizationType.Insert differs from the Update check; the resource key is the
            // same string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.LogPedido#Beltaro.Operacional.Compra.BV.LogPedido.AdtLogOcorrenciaDetalhe",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		public AuthorizationResult Authorize(LogPedidoDomainService domainService = null)
		{
			_domainService = domainService; 
			return IsAuthorized(null, null);
		}
    }
	
	/// <summary>
	/// Custom authorization attribute that implements the ServiceAuthorization interface for the <see cref="AdtLogOcorrenciaDetalhe"/> Delete operation.
	/// </summary>
	public class AdtLogOcorrenciaDetalheDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LogPedidoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LogPedidoDomainService)) as LogPedidoDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.LogPedido#Beltaro.Operacional.Compra.BV.LogPedido.AdtLogOcorrenciaDetalhe",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		public AuthorizationResult Authorize(LogPedidoDomainService domainService = null)
		{
			_domainService = domainService; 
			return IsAuthorized(null, null);
		}
    }
	
	/// <summary>
	/// Custom authorization attribute that implements the ServiceAuthorization interface for the <see cref="AdtLogOcorrenciaDetalhe"/> Query operation.
	/// </summary>
	public class AdtLogOcorrenciaDetalheQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LogPedidoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LogPedidoDomainService)) as LogPedidoDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.LogPedido#Beltaro.Operacional.Compra.BV.LogPedido.AdtLogOcorrenciaDetalhe",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		/// <summary>
		/// For example, calling Authorize with a service whose IsSecure is true returns Allowed
		/// without any header lookup.
		/// </summary>
		public AuthorizationResult Authorize(LogPedidoDomainService domainService = null)
		{
			_domainService = domainService; 
			return IsAuthorized(null, null);
		}
    }
}
#pragma warning restore 1591
