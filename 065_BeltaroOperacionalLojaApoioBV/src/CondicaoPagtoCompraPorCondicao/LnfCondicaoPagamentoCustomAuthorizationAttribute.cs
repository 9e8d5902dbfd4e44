/*
 * Eight authorization attributes guard operations on the LnfCondicaoPagamento entity. Four cover
 * update, insert, delete and query, and four Filtro variants repeat those same four operation
 * types with the same resource path. Each can run declaratively, where IsAuthorized receives a
 * context, or directly through Authorize, which stores the given domain service and then runs the
 * same check with no context. The check allows the call outright when the resolved domain service
 * reports IsSecure. Otherwise it delegates to BeltaroAutorization.ValidateAuthorization, passing
 * the operation type, the resource path and a set of request headers.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Apoio.BV;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao
{
	/// <summary>
	/// Update check; the body here is repeated in every class below, and only the AuthorizationType
	/// passed to ValidateAuthorization differs between them.
	/// </summary>
	public class LnfCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private CondicaoPagtoCompraPorCondicaoDomainService _domainService = null;
	
		/// <summary>
		/// The principal argument is never read; the decision depends only on which domain service
		/// is found and on the headers handed to the validator.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// With a context, the service comes from the context and the stored field is ignored;
			// without one, whatever Authorize stored last is used, possibly null; the as cast also
			// yields null when the context returns nothing or another type.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagtoCompraPorCondicaoDomainService)) as CondicaoPagtoCompraPorCondicaoDomainService;

            // A secure service short-circuits to Allowed without calling the validator or reading
            // headers; the null test comes first so a missing service falls through instead of
            // throwing.
            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Headers come from the domain service when one was found, else from
            // ServiceHelper.GetHttpHeaders; for example Authorize() with no argument reaches here
            // with a null service and validates with the current request's headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Entry point for imperative checks: the argument defaults to null and is kept in the
		/// field after the call returns, so a later context-free IsAuthorized on the same instance
		/// reuses it.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(CondicaoPagtoCompraPorCondicaoDomainService domainService = null)
		{
			this._domainService = domainService;
			// Passing a null context is what routes IsAuthorized to the stored field instead of a
			// service lookup.
			return IsAuthorized(null, null);
		}
    }
	
	/// <summary>
	/// Same flow as the update attribute, but validates AuthorizationType.Insert.
	/// </summary>
	public class LnfCondicaoPagamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service passed to Authorize; read only when IsAuthorized runs without a
		/// context.
		/// </summary>
		private CondicaoPagtoCompraPorCondicaoDomainService _domainService = null;
	
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagtoCompraPorCondicaoDomainService)) as CondicaoPagtoCompraPorCondicaoDomainService;

            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Same resource path as the update check, so only the operation type distinguishes an
            // insert permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(CondicaoPagtoCompraPorCondicaoDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
	
	/// <summary>
	/// Same flow as the update attribute, but validates AuthorizationType.Delete.
	/// </summary>
	public class LnfCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private CondicaoPagtoCompraPorCondicaoDomainService _domainService = null;
	
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagtoCompraPorCondicaoDomainService)) as CondicaoPagtoCompraPorCondicaoDomainService;

            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(CondicaoPagtoCompraPorCondicaoDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
	
	/// <summary>
	/// Same flow as the update attribute, but validates AuthorizationType.Query.
	/// </summary>
	public class LnfCondicaoPagamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private CondicaoPagtoCompraPorCondicaoDomainService _domainService = null;
	
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagtoCompraPorCondicaoDomainService)) as CondicaoPagtoCompraPorCondicaoDomainService;

            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Query checks follow the same IsSecure bypass, so a secure service allows reads
            // without consulting the validator.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(CondicaoPagtoCompraPorCondicaoDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
	
	/// <summary>
	/// Filtro update variant; its body, operation type and resource path match the update attribute
	/// above, so both give the same answer for the same service and headers.
	/// </summary>
	public class LnfCondicaoPagamentoFiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private CondicaoPagtoCompraPorCondicaoDomainService _domainService = null;
	
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagtoCompraPorCondicaoDomainService)) as CondicaoPagtoCompraPorCondicaoDomainService;

            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(CondicaoPagtoCompraPorCondicaoDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
	
	/// <summary>
	/// Filtro insert variant; same operation type and resource path as the insert attribute above.
	/// </summary>
	public class LnfCondicaoPagamentoFiltroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private CondicaoPagtoCompraPorCondicaoDomainService _domainService = null;
	
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagtoCompraPorCondicaoDomainService)) as CondicaoPagtoCompraPorCondicaoDomainService;

            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(CondicaoPagtoCompraPorCondicaoDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
	
	/// <summary>
	/// Filtro delete variant; same operation type and resource path as the delete attribute above.
	/// </summary>
	public class LnfCondicaoPagamentoFiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private CondicaoPagtoCompraPorCondicaoDomainService _domainService = null;
	
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagtoCompraPorCondicaoDomainService)) as CondicaoPagtoCompraPorCondicaoDomainService;

            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(CondicaoPagtoCompraPorCondicaoDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
	
	/// <summary>
	/// Filtro query variant; same operation type and resource path as the query attribute above.
	/// </summary>
	public class LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private CondicaoPagtoCompraPorCondicaoDomainService _domainService = null;
	
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagtoCompraPorCondicaoDomainService)) as CondicaoPagtoCompraPorCondicaoDomainService;

            if(domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(CondicaoPagtoCompraPorCondicaoDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}
