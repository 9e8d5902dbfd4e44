/*
 * Decides whether LjvCargaZenratixSyncLog entities may be updated. A framework call passes an
 * AuthorizationContext, and the service is fetched from it. A direct call goes through Authorize,
 * which fills the field and invokes IsAuthorized with both arguments null. The principal argument
 * is never read. A secure service returns Allowed. Anything else goes to
 * BeltaroAutorization.ValidateAuthorization with the Update type and the entity's '#'-separated
 * type string.
 */
namespace Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix
{
    /* Attributes for this class */

    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Data.Objects;
    using System.Data.Common;
    
    /// <summary>
    /// Update authorization for LjvCargaZenratixSyncLog entities.
    /// </summary>
    public class LjvCargaZenratixSyncLogUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private IntegracaoZenratixDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(IntegracaoZenratixDomainService)) as IntegracaoZenratixDomainService;
           
            // It's a security operation
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
                        
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.LjvCargaZenratixSyncLog", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        public AuthorizationResult Authorize(IntegracaoZenratixDomainService domainService = null)
        {          			
			// Calling with no service leaves the field null. The check then always reaches
			// ValidateAuthorization, with headers taken from ServiceHelper.GetHttpHeaders.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
        }
        
    }
}
