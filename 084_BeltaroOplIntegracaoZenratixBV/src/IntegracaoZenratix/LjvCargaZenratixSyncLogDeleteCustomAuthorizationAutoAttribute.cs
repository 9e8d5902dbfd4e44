/*
 * Grants or refuses deletion of LjvCargaZenratixSyncLog entities. The framework calls IsAuthorized
 * with an AuthorizationContext. Code can instead call Authorize, which stores a domain service in
 * a field and then calls IsAuthorized with a null context so that the stored service is used. A
 * secure domain service is allowed at once. Every other case goes to
 * BeltaroAutorization.ValidateAuthorization with the Delete type.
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
    /// Delete authorization for LjvCargaZenratixSyncLog entities.
    /// </summary>
    public class LjvCargaZenratixSyncLogDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        private IntegracaoZenratixDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// A non-null context whose GetService returns no IntegracaoZenratixDomainService gives
			// null through the as cast, so the check falls back to ServiceHelper.GetHttpHeaders.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(IntegracaoZenratixDomainService)) as IntegracaoZenratixDomainService;
           
            // It's a security operation
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.LjvCargaZenratixSyncLog", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        public AuthorizationResult Authorize(IntegracaoZenratixDomainService domainService = null)
        {          			
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
        }
        
    }
}
