/*
 * Holds four authorization attributes that guard the StkSaldoSku entity, one each for update,
 * insert, delete and query, differing only in the AuthorizationType they pass. IsAuthorized first
 * finds an AtualizacaoSaldoEstoqueDomainService, from the authorization context when there is one
 * or else from the field that Authorize set. A service whose IsSecure is true is allowed at once.
 * Otherwise BeltaroAutorization.ValidateAuthorization decides, given the operation type, a fixed
 * resource string and request headers. Those headers come from the service or, when there is no
 * service, from ServiceHelper.GetHttpHeaders(). Authorize lets code run the same check outside the
 * attribute pipeline by storing the service and calling IsAuthorized with a null context.
 */
namespace Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    public class StkSaldoSkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    /// <summary>
	    /// Set by Authorize; read only when the check runs without an authorization
	    /// context.
	    /// </summary>
	    private AtualizacaoSaldoEstoqueDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AtualizacaoSaldoEstoqueDomainService)) as AtualizacaoSaldoEstoqueDomainService;
            // An IsSecure service returns Allowed here, so ValidateAuthorization and header
            // reading are skipped entirely.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // The resource string is three '#'-separated names ending in the StkSaldoSku type
            // name; all four attributes pass the same one, so only AuthorizationType separates
            // them.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.UpdateOperation, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
		/// Método para autorizar a operação em qualquer parte da aplicação
		/// </summary>
        public AuthorizationResult Authorize(AtualizacaoSaldoEstoqueDomainService domainService = null)
        {
            // Must be set before IsAuthorized runs, because the null-context branch reads it;
            // passing null makes the check fall back to ServiceHelper.GetHttpHeaders(). The field
            // keeps this service after the call returns.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
	}

	/// <summary>
	/// Insert variant of the same flow; only the AuthorizationType differs, InsertOperation.
	/// </summary>
	public class StkSaldoSkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    private AtualizacaoSaldoEstoqueDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If the context's GetService yields null or another type, the as cast gives null and
            // the check goes to ValidateAuthorization with ServiceHelper headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AtualizacaoSaldoEstoqueDomainService)) as AtualizacaoSaldoEstoqueDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.InsertOperation, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
		/// Método para autorizar a operação em qualquer parte da aplicação
		/// </summary>
        public AuthorizationResult Authorize(AtualizacaoSaldoEstoqueDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
	}

	/// <summary>
	/// Delete variant: same flow, checked as DeleteOperation.
	/// </summary>
	public class StkSaldoSkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    private AtualizacaoSaldoEstoqueDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AtualizacaoSaldoEstoqueDomainService)) as AtualizacaoSaldoEstoqueDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.DeleteOperation, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
		/// Método para autorizar a operação em qualquer parte da aplicação
		/// </summary>
        public AuthorizationResult Authorize(AtualizacaoSaldoEstoqueDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
	}

	/// <summary>
	/// Query variant, checked as QueryOperation; with a secure service, reads also skip
	/// ValidateAuthorization.
	/// </summary>
	public class StkSaldoSkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    private AtualizacaoSaldoEstoqueDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AtualizacaoSaldoEstoqueDomainService)) as AtualizacaoSaldoEstoqueDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.QueryOperation, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
		/// Método para autorizar a operação em qualquer parte da aplicação
		/// </summary>
        public AuthorizationResult Authorize(AtualizacaoSaldoEstoqueDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
	}
}
