/*
 * Twelve authorization attributes guard update, insert, delete and query operations for three
 * groups: ConferenciaCaixaLancamentoLoja, ConferenciaCaixasLoja and ConferenciaTotais. Each check
 * first resolves a ConferenciaCaixaLojaDomainService. It takes it from the framework's
 * authorization context, or, when Authorize calls the check without a context, from the instance
 * field Authorize has just set. A resolved service with IsSecure true is allowed at once.
 * Otherwise BeltaroAutorization.ValidateAuthorization decides, given the operation kind, one
 * permission string that all twelve attributes share, and either the service's Headers or, when no
 * service was found, the current HTTP request's headers; the principal argument is never read.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    using System;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

	#region Objetos do Domínio

	#region ConferenciaCaixaLancamentoLoja

	///Enums e classes necessárias para invocar as permissões (filtros)
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class ConferenciaCaixaLancamentoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	/// <summary>
    	/// Runs in two cases: when the framework evaluates the attribute with a context, and when
    	/// Authorize calls it with a null context. Neither path reads the principal parameter, so
    	/// the decision rests only on the service's IsSecure flag and on the headers.
    	/// </summary>
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	// An operator service in the context casts to null and never gets the IsSecure
        	// shortcut here. The service comes from this check's own context; without a context
        	// (as from Authorize) the one Authorize stored is used.
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// Update maps to AuthorizationType.Alterar. The permission string has three
			// '#'-separated segments and is identical in every attribute of this namespace, so
			// only the operation kind tells these checks apart. A service whose IsSecure is false
			// still supplies its own Headers here; only a null service falls back to
			// ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alterar, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	/// <summary>
    	/// Lets code run the check directly, outside a framework call. Pass the domain service
    	/// whose flag and headers should be used, or leave it null to use the current request's
    	/// headers.
    	/// </summary>
    	public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
    	{
        	// The following check then ignores IsSecure and uses the current request's headers.
        	this._domainService = domainService;
        	// Both arguments are null, so IsAuthorized reads the field just set. Example:
        	// Authorize(svc) with svc.IsSecure true returns Allowed without calling
        	// ValidateAuthorization, while Authorize() returns whatever ValidateAuthorization
        	// gives for the HTTP request headers.
        	return IsAuthorized(null, null);
    	}
    	/// <summary>
    	/// Set by Authorize; read only when the check runs without an
    	/// authorization context.
    	/// </summary>
    	private ConferenciaCaixaLojaDomainService _domainService = null;
	}
	/// <summary>
	/// Insert counterpart of the check above: same service lookup and IsSecure shortcut, but it
	/// asks for the Inserir operation kind.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class ConferenciaCaixaLancamentoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	// When the framework supplies a context, the stored field is ignored even if Authorize
        	// set it earlier on this instance.
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// Example: a framework call whose context resolves a service with IsSecure false sends
			// Inserir, the shared permission string and that service's Headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Inserir, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
    	{
        	// The field keeps this value after the call returns, so any later check on this
        	// instance with a null context reuses it until Authorize runs again.
        	this._domainService = domainService;
        	return IsAuthorized(null, null);
    	}
    	/// <summary>
    	/// Null until Authorize assigns it; a check driven by the framework with a context never
    	/// reads it.
    	/// </summary>
    	private ConferenciaCaixaLojaDomainService _domainService = null;
	}
	/// <summary>
	/// Delete counterpart for ConferenciaCaixaLancamentoLoja, sending AuthorizationType.Excluir.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class ConferenciaCaixaLancamentoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// Only this enum value separates the result from the Update, Insert and Query checks
			// of this group; the resource string and the choice of headers are the same.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Excluir, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
    	{
        	// Calling Authorize(null) overwrites any service an earlier call stored, so the
        	// following check uses the request headers.
        	this._domainService = domainService;
        	return IsAuthorized(null, null);
    	}
    	private ConferenciaCaixaLojaDomainService _domainService = null;
	}
	/// <summary>
	/// Query counterpart for ConferenciaCaixaLancamentoLoja, sending AuthorizationType.Pesquisar.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	// If the context resolves no ConferenciaCaixaLojaDomainService, domainService is null
        	// here, and the request headers are used below.
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// Read access is checked with Pesquisar against the same permission string as the
			// write operations.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Pesquisar, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
    	{
        	this._domainService = domainService;
        	// No framework context exists on this path, so the service argument given to Authorize
        	// decides both the shortcut and the header source.
        	return IsAuthorized(null, null);
    	}
    	private ConferenciaCaixaLojaDomainService _domainService = null;
	}

	#endregion // ConferenciaCaixaLancamentoLoja

	#region ConferenciaCaixasLoja

	///Enums e classes necessárias para invocar as permissões (filtros)
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class ConferenciaCaixasLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	/// <summary>
    	/// ConferenciaCaixasLoja update check, with the same body as the
    	/// ConferenciaCaixaLancamentoLoja one.
    	/// </summary>
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// ValidateAuthorization receives exactly the arguments the
			// ConferenciaCaixaLancamentoLoja update check would pass for the same service or
			// request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alterar, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
    	{
        	// Stored before the check so that the null-context branch above can find it.
        	this._domainService = domainService;
        	return IsAuthorized(null, null);
    	}
    	private ConferenciaCaixaLojaDomainService _domainService = null;
	}
	/// <summary>
	/// ConferenciaCaixasLoja insert check, sending Inserir.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class ConferenciaCaixasLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	// The context lookup asks for ConferenciaCaixaLojaDomainService by type, and the `as`
        	// cast yields null for any other object.
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// A null service means the current HTTP request's headers are sent.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Inserir, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
    	{
        	this._domainService = domainService;
        	return IsAuthorized(null, null);
    	}
    	private ConferenciaCaixaLojaDomainService _domainService = null;
	}
	/// <summary>
	/// ConferenciaCaixasLoja delete check, sending Excluir.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class ConferenciaCaixasLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// Same permission string as every other check in this namespace.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Excluir, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
    	{
        	this._domainService = domainService;
        	// Returns Allowed straight away when the stored service reports IsSecure; otherwise it
        	// returns ValidateAuthorization's result.
        	return IsAuthorized(null, null);
    	}
    	private ConferenciaCaixaLojaDomainService _domainService = null;
	}
	/// <summary>
	/// ConferenciaCaixasLoja query check, sending Pesquisar.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class ConferenciaCaixasLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// With the service present but not secure, its Headers are used rather than the
			// request's.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Pesquisar, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
    	{
        	this._domainService = domainService;
        	return IsAuthorized(null, null);
    	}
    	private ConferenciaCaixaLojaDomainService _domainService = null;
	}

	#endregion // ConferenciaCaixasLoja

	#region ConferenciaTotais

	///Enums e classes necessárias para invocar as permissões (filtros)
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class ConferenciaTotaisUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	/// <summary>
    	/// ConferenciaTotais update check; it follows the same two-step decision, IsSecure shortcut
    	/// first and then ValidateAuthorization.
    	/// </summary>
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// Sends Alterar with the shared permission string.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alterar, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
    	{
        	// Assigning before the call matters: IsAuthorized(null, null) reads this field, not a
        	// parameter.
        	this._domainService = domainService;
        	return IsAuthorized(null, null);
    	}
    	private ConferenciaCaixaLojaDomainService _domainService = null;
	}
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class ConferenciaTotaisInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	/// <summary>
    	/// ConferenciaTotais insert check; the body is identical to the other Insert attributes
    	/// here.
    	/// </summary>
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// Sends Inserir.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Inserir, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
    	{
        	this._domainService = domainService;
        	return IsAuthorized(null, null);
    	}
    	private ConferenciaCaixaLojaDomainService _domainService = null;
	}
	/// <summary>
	/// ConferenciaTotais delete check.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class ConferenciaTotaisDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// Sends Excluir; the header source is the service's Headers when one was found,
			// otherwise the request's.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Excluir, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
    	{
        	this._domainService = domainService;
        	return IsAuthorized(null, null);
    	}
    	private ConferenciaCaixaLojaDomainService _domainService = null;
	}
	/// <summary>
	/// ConferenciaTotais query check, the last of the twelve.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class ConferenciaTotaisQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
			// Caso a execução esteta sendo chamada pela dll do DomainService, retornar autorizado
    		if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// Sends Pesquisar with the shared permission string.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Pesquisar, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
    	public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
    	{
        	this._domainService = domainService;
        	// Example: Authorize() on a fresh instance leaves the field null, so the result is
        	// ValidateAuthorization(Pesquisar, the shared string, the request headers).
        	return IsAuthorized(null, null);
    	}
    	/// <summary>
    	/// Shared by this instance's Authorize and IsAuthorized; nothing else writes it.
    	/// </summary>
    	private ConferenciaCaixaLojaDomainService _domainService = null;
	}

	#endregion // ConferenciaTotais

	#endregion

}
