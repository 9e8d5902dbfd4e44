using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Carga.BV.Menu 
{
    /// <summary>
    /// Atributo para o AUTHORIZATION tipo UpdateAutoCustomTipoAcesso
    /// </summary>
    public class TcsModuloAutorizacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private MenuDomainService _domainService = null; 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            // A service whose IsSecure is true already passed a check and skips the central one.
            // Without any service, or one not yet secure, the check always runs.
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // The key is assembly, namespace and type joined by '#', and changing any part changes
            // which permission is asked for. Headers come from the current HTTP request only when
            // no service is known.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        } 
        /// <summary>
        /// Entry point for code outside the attribute pipeline. Passing null clears any stored
        /// service, so the check then uses the current request's headers.
        /// </summary>
        public AuthorizationResult Authorize(MenuDomainService domainService = null) 
        { 
            _domainService = domainService; 
            // The principal is never read, so null is enough. A null context means the service
            // comes only from the argument.
            return IsAuthorized(null, null); 
        } 
    }    
            
    /// <summary>
    /// Atributo para o AUTHORIZATION tipo InsertAutoCustomTipoAcesso
    /// </summary>
    public class TcsModuloAutorizacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        private MenuDomainService _domainService = null; 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // Same as the Update check, but asks for Insert rights on the same key.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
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
    public class TcsModuloAutorizacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        private MenuDomainService _domainService = null; 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // Asks for Delete rights on the same key.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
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
    public class TcsModuloAutorizacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    { 
        private MenuDomainService _domainService = null; 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        { 
            // se existe domainService = tem aplicacao do this.Authorize()
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Menu.MenuDomainService)) as Menu.MenuDomainService; 
            if (domainService != null && domainService.IsSecure) 
                return AuthorizationResult.Allowed; 
            // Asks for Query rights. With IsSecure true, reads are allowed without a further check.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.Menu#Beltaro.Operacional.Loja.Carga.BV.Menu.TcsModuloAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        } 
        public AuthorizationResult Authorize(MenuDomainService domainService = null) 
        { 
            _domainService = domainService; 
            return IsAuthorized(null, null); 
        } 
    }    
            
}
