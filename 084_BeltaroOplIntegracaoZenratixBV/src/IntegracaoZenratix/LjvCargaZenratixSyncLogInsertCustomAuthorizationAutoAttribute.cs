/*
 * Grants or refuses insertion of LjvCargaZenratixSyncLog entities. The service comes from the
 * AuthorizationContext when the framework supplies one, or from the field that Authorize fills
 * before it calls IsAuthorized with a null context. A domain service whose IsSecure is true is
 * allowed without further checks. Otherwise BeltaroAutorization.ValidateAuthorization decides for
 * the Insert type, using the service's headers.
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
    /// Insert authorization for LjvCargaZenratixSyncLog entities.
    /// </summary>
    public class LjvCargaZenratixSyncLogInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service given to Authorize. It stays on this attribute instance until the next
        /// Authorize call, and checks made with a non-null context never read it.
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
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.LjvCargaZenratixSyncLog", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        public AuthorizationResult Authorize(IntegracaoZenratixDomainService domainService = null)
        {          			
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
        }
        
    }
}
