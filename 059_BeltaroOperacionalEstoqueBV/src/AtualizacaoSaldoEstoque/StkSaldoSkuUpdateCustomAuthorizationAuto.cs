namespace Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Authorizes update operations on StkSaldoSku. A domain service flagged IsSecure bypasses the
    /// permission check entirely.
    /// </summary>
    public class StkSaldoSkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    /// <summary>
	    /// Once set, IsAuthorized keeps using this instance and never re-resolves it; only
	    /// Authorize replaces it.
	    /// </summary>
	    private AtualizacaoSaldoEstoqueDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolved from the authorization context only while nothing is cached. A null
            // context, as passed by Authorize, leaves it null.
            if (_domainService == null)_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(AtualizacaoSaldoEstoqueDomainService)) as AtualizacaoSaldoEstoqueDomainService;
            // IsSecure short-circuits: no permission lookup and no header read happen.
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
            // The resource key is assembly#namespace#type and is identical across the four
            // attributes; only AuthorizationType differs. Headers come from the domain service
            // when present, otherwise from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.UpdateOperation, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
		/// Método para autorizar a operação em qualquer parte da aplicação
		/// </summary>
        public AuthorizationResult Authorize(AtualizacaoSaldoEstoqueDomainService domainService = null)
        {
            // Passing null clears any cached service, so the check falls back to
            // ServiceHelper.GetHttpHeaders().
            _domainService = domainService;
            // The principal is never read; authorization depends only on IsSecure and the headers.
            return this.IsAuthorized(null, null);
        }
	}

	/// <summary>
	/// Same flow as the update attribute, checked as InsertOperation.
	/// </summary>
	public class StkSaldoSkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    private AtualizacaoSaldoEstoqueDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(AtualizacaoSaldoEstoqueDomainService)) as AtualizacaoSaldoEstoqueDomainService;
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.InsertOperation, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
	/// Same flow as the update attribute, checked as DeleteOperation.
	/// </summary>
	public class StkSaldoSkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    private AtualizacaoSaldoEstoqueDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(AtualizacaoSaldoEstoqueDomainService)) as AtualizacaoSaldoEstoqueDomainService;
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.DeleteOperation, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
	/// Same flow as the update attribute, checked as QueryOperation.
	/// </summary>
	public class StkSaldoSkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    private AtualizacaoSaldoEstoqueDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(AtualizacaoSaldoEstoqueDomainService)) as AtualizacaoSaldoEstoqueDomainService;
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.QueryOperation, @"Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque#Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
