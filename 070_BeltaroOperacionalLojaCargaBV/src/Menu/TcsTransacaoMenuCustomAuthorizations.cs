/*
 * Four authorization attributes decide Update, Insert, Delete and Query access for the
 * transaction-menu authorization entity, and they differ only in the AuthorizationType they pass.
 * Each IsAuthorized resolves a MenuDomainService from the framework's authorization context, or
 * from its own field when the context is null. It allows at once if that service reports IsSecure.
 * Any other case goes to BeltaroAutorization.ValidateAuthorization with the service's headers, or
 * with the current HTTP request headers when no service was found. Authorize stores a caller's
 * service in the field and then runs IsAuthorized with a null context, so both entry points share
 * one decision path.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Carga.BV.Menu 
{
    /// <summary>
    /// Atributo para o AUTHORIZATION tipo UpdateAutoCustomTipoAcesso
    /// </summary>
    public class TcsTransacaoMenuAutorizacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        /// <summary>
        /// Starts null.
        /// </summary>
        private MenuDomainService _domainService = null; 
        /// <summary>
        /// There are two callers: the framework, which passes a context, and Authorize, which
        /// passes null for both arguments. A context without a MenuDomainService gives null through
        /// the 'as' cast and so gets the request headers below.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            // Access control is skipped only when a service is known and already secured. Both other
            // cases call ValidateAuthorization.
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // Example: a service with IsSecure false sends its own Headers, and no service at all
            // sends ServiceHelper.GetHttpHeaders(). The result of ValidateAuthorization is
            // returned as it is.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoMenuAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        } 
        /// <summary>
        /// Lets code that already holds a service run the Update check without an authorization
        /// context. The default null argument checks against the request headers.
        /// </summary>
        public AuthorizationResult Authorize(MenuDomainService domainService = null) 
        { 
            // Written before the call so that the null-context branch reads it. It stays set on
            // this instance until the next Authorize call replaces it.
            _domainService = domainService; 
            return IsAuthorized(null, null); 
        } 
    }    
            
    /// <summary>
    /// Atributo para o AUTHORIZATION tipo InsertAutoCustomTipoAcesso
    /// </summary>
    public class TcsTransacaoMenuAutorizacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        private MenuDomainService _domainService = null; 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // Only AuthorizationType.Insert differs from the Update class; the key and the choice
            // of headers are the same.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoMenuAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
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
    public class TcsTransacaoMenuAutorizacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        private MenuDomainService _domainService = null; 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // Delete uses the same key, and a secured service never reaches this line.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoMenuAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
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
    public class TcsTransacaoMenuAutorizacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        private MenuDomainService _domainService = null; 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // Query access follows the same rule, with the same transaction-menu key.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoMenuAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        } 
        public AuthorizationResult Authorize(MenuDomainService domainService = null) 
        { 
            _domainService = domainService; 
            // Passing null for both arguments makes IsAuthorized read the field just stored.
            return IsAuthorized(null, null); 
        } 
    }    
            
}
