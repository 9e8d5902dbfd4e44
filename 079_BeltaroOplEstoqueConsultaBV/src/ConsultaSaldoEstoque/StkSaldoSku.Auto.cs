using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque {
    #region Funções de Autorização - StkSaldoSku
    
    // Seção destinada à geração das funções de autorizações customizadas.
    
    /// <summary>
    /// AuthorizationAttribute customizado para verificação do ponto funcional com chave 'StkSaldoSku' para o método 'UpdateStkSaldoSku'
    /// <para>Key: &gt;root&lt;:Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku.UpdateStkSaldoSku.Custom</para>
    /// </summary>
    public class StkSaldoSkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoEstoqueDomainService)) as ConsultaSaldoEstoqueDomainService;
            // A service flagged IsSecure grants the update without any external check. Otherwise
            // ValidateAuthorization decides, using the service's headers, or the current HTTP
            // headers when there is no service. The key joins assembly, namespace and type with
            // '#'.
            return (domainService != null && domainService.IsSecure) ? 
                AuthorizationResult.Allowed : 
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// While null, the permission check reads the current HTTP request headers.
        /// </summary>
        private ConsultaSaldoEstoqueDomainService _domainService = null;
        /// <summary>
        /// Authorize a customization method
        /// <para>Key: &gt;root&lt;:Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku.UpdateStkSaldoSku.Custom</para>
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns>Resultado da autorização.</returns>
        public AuthorizationResult Authorize(ConsultaSaldoEstoqueDomainService domainService = null) {
            
            _domainService = domainService;
            // No principal or context is passed, so the result depends only on the service stored
            // just above.
            return IsAuthorized(null, null);
        }
        
    }
    
    /// <summary>
    /// AuthorizationAttribute customizado para verificação do ponto funcional com chave 'StkSaldoSku' para o método 'InsertStkSaldoSku'
    /// <para>Key: &gt;root&lt;:Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku.InsertStkSaldoSku.Custom</para>
    /// </summary>
    public class StkSaldoSkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            
            // The service comes from this check's own context; without a context (as
            // from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoEstoqueDomainService)) as ConsultaSaldoEstoqueDomainService;
            // Same key as the other StkSaldoSku checks. Only AuthorizationType.Insert separates
            // this permission from them.
            return (domainService != null && domainService.IsSecure) ? 
                AuthorizationResult.Allowed : 
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        private ConsultaSaldoEstoqueDomainService _domainService = null;
        /// <summary>
        /// Authorize a customization method
        /// <para>Key: &gt;root&lt;:Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku.InsertStkSaldoSku.Custom</para>
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns>Resultado da autorização.</returns>
        public AuthorizationResult Authorize(ConsultaSaldoEstoqueDomainService domainService = null) {
            
            _domainService = domainService;
            // Relies on the stored field, since both arguments are null.
            return IsAuthorized(null, null);
        }
        
    }
    
    /// <summary>
    /// AuthorizationAttribute customizado para verificação do ponto funcional com chave 'StkSaldoSku' para o método 'DeleteStkSaldoSku'
    /// <para>Key: &gt;root&lt;:Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku.DeleteStkSaldoSku.Custom</para>
    /// </summary>
    public class StkSaldoSkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            
            // The service comes from this check's own context; without a context (as
            // from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoEstoqueDomainService)) as ConsultaSaldoEstoqueDomainService;
            // Checks AuthorizationType.Delete against the shared StkSaldoSku key unless the
            // service is IsSecure.
            return (domainService != null && domainService.IsSecure) ? 
                AuthorizationResult.Allowed : 
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        private ConsultaSaldoEstoqueDomainService _domainService = null;
        /// <summary>
        /// Authorize a customization method
        /// <para>Key: &gt;root&lt;:Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku.DeleteStkSaldoSku.Custom</para>
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns>Resultado da autorização.</returns>
        public AuthorizationResult Authorize(ConsultaSaldoEstoqueDomainService domainService = null) {
            
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        
    }
    
    /// <summary>
    /// AuthorizationAttribute customizado para verificação do ponto funcional com chave 'StkSaldoSku' para o método 'GetStkSaldoSku'
    /// <para>Key: &gt;root&lt;:Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku.GetStkSaldoSku.Custom</para>
    /// </summary>
    public class StkSaldoSkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as
            // from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoEstoqueDomainService)) as ConsultaSaldoEstoqueDomainService;
            // Checks AuthorizationType.Query against the shared StkSaldoSku key unless the service
            // is IsSecure.
            return (domainService != null && domainService.IsSecure) ? 
                AuthorizationResult.Allowed : 
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        private ConsultaSaldoEstoqueDomainService _domainService = null;
        /// <summary>
        /// Authorize a customization method
        /// <para>Key: &gt;root&lt;:Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku.GetStkSaldoSku.Custom</para>
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns>Resultado da autorização.</returns>
        public AuthorizationResult Authorize(ConsultaSaldoEstoqueDomainService domainService = null) {
            
            _domainService = domainService;
            // Relies on the stored field, since both arguments are null.
            return IsAuthorized(null, null);
        }
        
    }
    
    #endregion
    
}
