/*
 * Decides whether the TesourariaTotais query may run in the treasury dashboard service. If the
 * resolved DashboardTesourariaDomainService has IsSecure true, the query is allowed at once.
 * Otherwise BeltaroAutorization.ValidateAuthorization makes a Query check on the TesourariaTotais
 * path, using headers from that service or, when there is none, from ServiceHelper.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Runtime.Serialization.Json;
    using Beltaro.Financeiro.View.BM;
    
    
    /// <summary>
    /// Autorização customizada create automaticamente para custom_authorization_help, favor não alterar!
    /// </summary>
    public class TesourariaTotaisQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.DashboardTesourariaDomainService _domainService = null;
        
        /// <summary>
        /// Direct entry point: stores the service, which may be null, then runs IsAuthorized with
        /// no principal or context so the stored service is the one used.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DashboardTesourariaDomainService domainService=null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // When a context is given, the service is taken from it and the stored field is
            // ignored. The as-cast yields null if the context returns another type.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.DashboardTesourariaDomainService)) as Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.DashboardTesourariaDomainService;
            if ((((domainService != null) 
                        && domainService.IsSecure) 
                        == true)) {
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
            else {
                // A null service means the headers come from ServiceHelper.GetHttpHeaders instead
                // of domainService.Headers.
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaTotais", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
            }
        }
    }
}
