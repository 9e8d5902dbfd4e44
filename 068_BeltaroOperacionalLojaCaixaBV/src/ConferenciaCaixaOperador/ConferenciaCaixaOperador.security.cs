/*
 * Seven authorization attributes guard operations of two groups: Pagamentos_Detalhes has insert,
 * delete and query checks but no update check, while Pesquisa has all four. Each check resolves a
 * ConferenciaCaixaOperadorDomainService from the authorization context. When Authorize calls the
 * check with a null context, it uses the field Authorize has just set instead. A found service
 * with IsSecure true is allowed outright; otherwise BeltaroAutorization.ValidateAuthorization gets
 * the operation kind, a permission string shared by all seven attributes, and either the service's
 * Headers or the current HTTP request's headers.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador
{
    using System;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

	#region Objetos do Domínio

	#region Pagamentos_Detalhes

	///Enums e classes necessárias para invocar as permissões (filtros)
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class Pagamentos_DetalhesInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	/// <summary>
    	/// The principal parameter is not consulted; only the resolved service and the headers
    	/// shape the result.
    	/// </summary>
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	// The `as` cast gives null when the context holds no
        	// ConferenciaCaixaOperadorDomainService. The service comes from this check's own
        	// context; without a context (as from Authorize) the one Authorize stored is used.
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// Insert maps to Inserir. This permission string differs from the ConferenciaCaixaLoja
			// one only in its area segments and is the same for all seven checks here.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Inserir, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	/// <summary>
    	/// Direct entry point for code that holds no framework context; pass the operator domain
    	/// service, or null to use the request headers.
    	/// </summary>
    	public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null)
    	{
        	this._domainService = domainService;
        	// Both arguments are null, so the stored field decides. Example: Authorize(svc) with
        	// svc.IsSecure true returns Allowed, while Authorize() validates the HTTP request
        	// headers.
        	return IsAuthorized(null, null);
    	}
    	/// <summary>
    	/// Set by Authorize; read only when the check runs without an authorization context.
    	/// </summary>
    	private ConferenciaCaixaOperadorDomainService _domainService = null;
	}
	/// <summary>
	/// Pagamentos_Detalhes delete check, sending Excluir.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class Pagamentos_DetalhesDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	// A framework context takes precedence over any service stored by an earlier Authorize
        	// call.
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// A service found but not secure supplies its own Headers; a null service falls back
			// to ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Excluir, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null)
    	{
        	// The value stays on the instance after this call and is reused by later null-context
        	// checks.
        	this._domainService = domainService;
        	return IsAuthorized(null, null);
    	}
    	private ConferenciaCaixaOperadorDomainService _domainService = null;
	}
	/// <summary>
	/// Pagamentos_Detalhes query check, sending Pesquisar.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class Pagamentos_DetalhesQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// Read access uses the same permission string as insert and delete for this group.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Pesquisar, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null)
    	{
        	this._domainService = domainService;
        	// Authorize(null) clears an earlier stored service, so this check then sends the
        	// request headers.
        	return IsAuthorized(null, null);
    	}
    	private ConferenciaCaixaOperadorDomainService _domainService = null;
	}

	#endregion // Pagamentos_Detalhes

	#region Pesquisa

	///Enums e classes necessárias para invocar as permissões (filtros)
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class PesquisaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	/// <summary>
    	/// Pesquisa update check; it is the only Update attribute in this namespace.
    	/// </summary>
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// Sends Alterar with the shared permission string.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alterar, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null)
    	{
        	this._domainService = domainService;
        	// The field set above is what IsAuthorized reads on this null-context path.
        	return IsAuthorized(null, null);
    	}
    	private ConferenciaCaixaOperadorDomainService _domainService = null;
	}
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class PesquisaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	/// <summary>
    	/// Pesquisa insert check; the lookup and shortcut match the Pagamentos_Detalhes insert
    	/// check.
    	/// </summary>
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// ValidateAuthorization receives the same arguments as the Pagamentos_Detalhes insert
			// check would for the same service or request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Inserir, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null)
    	{
        	this._domainService = domainService;
        	return IsAuthorized(null, null);
    	}
    	private ConferenciaCaixaOperadorDomainService _domainService = null;
	}
	/// <summary>
	/// Pesquisa delete check, sending Excluir.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class PesquisaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// Only the enum value separates this result from the other Pesquisa checks.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Excluir, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null)
    	{
        	this._domainService = domainService;
        	return IsAuthorized(null, null);
    	}
    	private ConferenciaCaixaOperadorDomainService _domainService = null;
	}
	/// <summary>
	/// Pesquisa query check, sending Pesquisar.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class PesquisaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// With no service resolved, the current HTTP request's headers are used.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Pesquisar, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null)
    	{
        	this._domainService = domainService;
        	// Example: Authorize() on a fresh instance returns ValidateAuthorization(Pesquisar,
        	// the shared string, the request headers).
        	return IsAuthorized(null, null);
    	}
    	/// <summary>
    	/// Written only by Authorize and read only when the check runs without a context.
    	/// </summary>
    	private ConferenciaCaixaOperadorDomainService _domainService = null;
	}

	#endregion // Pesquisa

	#endregion

}
