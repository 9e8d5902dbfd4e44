/*
 * Four authorization attributes guard the Update, Insert, Delete and Query operations; all of them
 * check against one '#'-joined resource key that ends in the Filtro type. Each check first looks
 * for a ConferenciaCaixaOperadorDomainService, taken from the framework's AuthorizationContext or
 * from the one Authorize stored in a field. If that service reports IsSecure, the check allows the
 * call at once. Otherwise it passes the operation type, the key and a set of HTTP headers to
 * BeltaroAutorization.ValidateAuthorization. The headers come from the service when there is one
 * and from ServiceHelper otherwise. Calling Authorize directly sets the field first and then runs
 * the same check with no context.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Common;
using System.Xml.Serialization;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador
{
	/// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto Filtro
	/// </summary>
    public class ConferenciasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConferenciaCaixaOperadorDomainService _domainService = null;

	/// <summary>
	/// The framework calls this with a real context; Authorize calls it with null for both
	/// arguments, so the stored field decides which service is used.
	/// </summary>
	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{
        // The service comes from this check's own context; without a context (as from
        // Authorize) the one Authorize stored is used.
        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
        // A secure service skips ValidateAuthorization entirely. When domainService is null, which
        // happens if the context holds no service of this type and the 'as' cast yields null, the
        // code falls through to the full check.
        if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
        // The key has three parts joined by '#': the assembly-style root, the namespace and the
        // full type name. The headers come from the service when one was found; with no service,
        // ServiceHelper.GetHttpHeaders() supplies them.
        return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null)
        {
            // This must be assigned before IsAuthorized runs, because the null context there makes
            // the field the only source of the service. Calling Authorize() with no argument
            // clears it, so the secure shortcut cannot apply and request headers are used.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto Filtro
	/// </summary>
    public class ConferenciasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call. Because the value stays on the attribute
        /// instance, a later context-less check reuses it.
        /// </summary>
        private ConferenciaCaixaOperadorDomainService _domainService = null;

	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{
        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
        if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
        // This check matches the Update check except that it passes AuthorizationType.Insert.
        return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto Filtro
	/// </summary>
    public class ConferenciasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConferenciaCaixaOperadorDomainService _domainService = null;

	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{
        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
        if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
        // Same resource key as the other three checks, here with AuthorizationType.Delete.
        return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
    /// Classe que representa o atributo de segurança do domínio do objeto Filtro
	/// </summary>
    public class ConferenciasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConferenciaCaixaOperadorDomainService _domainService = null;

	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{
        // Chooses the service the same way as the Update check: from the context when one is
        // given, otherwise from the field.
        var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaOperadorDomainService)) as ConferenciaCaixaOperadorDomainService;
        if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
        // Query variant: the result of ValidateAuthorization is returned unchanged.
        return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConferenciaCaixaOperadorDomainService domainService = null)
        {
            // Storing the service first lets IsAuthorized(null, null) find it.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
