using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Carga.BV.Menu 
{
    /// <summary>
    /// Atributo para o AUTHORIZATION tipo UpdateAutoCustomTipoAcesso
    /// </summary>
    public class TcsModuloMenuAutorizacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private MenuDomainService _domainService = null; 
        /// <summary>
        /// Called either by the framework with a context or by Authorize with nulls. The principal
        /// is never read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            // Only an already secured service short-circuits to Allowed. A missing service still sends
            // the request to the central check.
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // The key ends in TcsModuloMenuAutorizacao and differs from the module key only in its
            // last part, so menu-link rights are asked under their own key, not the module's.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloMenuAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        } 
        /// <summary>
        /// Lets callers run the check by hand. The argument overwrites the stored service, null
        /// included.
        /// </summary>
        public AuthorizationResult Authorize(MenuDomainService domainService = null) 
        { 
            _domainService = domainService; 
            // With a null context no lookup happens, so without an argument the headers come from
            // ServiceHelper.GetHttpHeaders.
            return IsAuthorized(null, null); 
        } 
    }    
            
    /// <summary>
    /// Atributo para o AUTHORIZATION tipo InsertAutoCustomTipoAcesso
    /// </summary>
    public class TcsModuloMenuAutorizacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        private MenuDomainService _domainService = null; 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // Insert rights, with the same key and the same secured-service rule as Update.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloMenuAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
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
    public class TcsModuloMenuAutorizacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        private MenuDomainService _domainService = null; 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // Delete rights under the menu-link key.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloMenuAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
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
    public class TcsModuloMenuAutorizacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        private MenuDomainService _domainService = null; 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // Query rights under the menu-link key.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloMenuAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        } 
        public AuthorizationResult Authorize(MenuDomainService domainService = null) 
        { 
            _domainService = domainService; 
            return IsAuthorized(null, null); 
        } 
    }    
            
}
