/*
 * Four authorization attributes gate Update, Insert, Delete and Query access to the transaction
 * authorization entity, and each makes the same two-step decision. IsAuthorized first finds a
 * MenuDomainService: it takes it from the authorization context the framework passes or, when that
 * context is null, from the field that Authorize stores. A service found with IsSecure true is
 * allowed at once. Otherwise the central ValidateAuthorization call decides, given the access
 * type, a fixed key shared by all four classes, and headers from the service or, with no service,
 * from the current HTTP request. Authorize lets code run the same check directly on a service it
 * already holds.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Carga.BV.Menu 
{
    /// <summary>
    /// Atributo para o AUTHORIZATION tipo UpdateAutoCustomTipoAcesso
    /// </summary>
    public class TcsTransacaoAutorizacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private MenuDomainService _domainService = null; 
        /// <summary>
        /// Called by the framework with a context, or by Authorize with both arguments null. The
        /// 'as' cast yields null when the context holds no MenuDomainService, so that case falls
        /// through to the central check with the request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            // A service already marked as secured allows everything at once, without reaching access
            // control.
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // Worked case: Authorize(null) leaves no service, so the headers come from
            // ServiceHelper.GetHttpHeaders(). Authorize(svc) with svc.IsSecure false sends
            // svc.Headers instead. Whatever ValidateAuthorization returns is passed back
            // unchanged.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        } 
        /// <summary>
        /// Direct entry point for code that holds a service instead of an authorization context.
        /// Calling it with no argument checks against the current HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(MenuDomainService domainService = null) 
        { 
            // The field must be written before IsAuthorized runs, because the null context below
            // makes it read this field. The value stays on the instance and is reused by any later
            // call made without a context.
            _domainService = domainService; 
            return IsAuthorized(null, null); 
        } 
    }    
            
    /// <summary>
    /// Atributo para o AUTHORIZATION tipo InsertAutoCustomTipoAcesso
    /// </summary>
    public class TcsTransacaoAutorizacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        private MenuDomainService _domainService = null; 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // Same key as the Update class; only AuthorizationType.Insert differs.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        } 
        public AuthorizationResult Authorize(MenuDomainService domainService = null) 
        { 
            _domainService = domainService; 
            return IsAuthorized(null, null); 
        } 
    }    
            
    /// <summary>
    /// Atributo para o AUTHORIZATION tipo DeleteAutoCustomTipoAcesso
    /// </summary>
    public class TcsTransacaoAutorizacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        private MenuDomainService _domainService = null; 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // Delete rights on the transaction key. Secured services skip it, like the others.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        } 
        public AuthorizationResult Authorize(MenuDomainService domainService = null) 
        { 
            _domainService = domainService; 
            return IsAuthorized(null, null); 
        } 
    }    
            
    /// <summary>
    /// Atributo para o AUTHORIZATION tipo QueryAutoCustomTipoAcesso
    /// </summary>
    public class TcsTransacaoAutorizacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        private MenuDomainService _domainService = null; 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // Query is checked like the other three: a secured service skips it, and anything else
            // goes to ValidateAuthorization.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        } 
        public AuthorizationResult Authorize(MenuDomainService domainService = null) 
        { 
            _domainService = domainService; 
            // Passing null for both arguments forces the field path instead of a context lookup.
            return IsAuthorized(null, null); 
        } 
    }    
            
}
