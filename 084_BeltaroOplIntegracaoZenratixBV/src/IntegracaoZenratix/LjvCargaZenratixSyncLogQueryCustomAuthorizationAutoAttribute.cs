/*
 * Decides whether LjvCargaZenratixSyncLog entities may be queried. IsAuthorized resolves a domain
 * service from the context, or from the field set by Authorize when the context is null. It allows
 * the call when that service reports IsSecure. In all other cases it returns the result of
 * BeltaroAutorization.ValidateAuthorization for the Query type.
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
    /// Query authorization for LjvCargaZenratixSyncLog entities.
    /// </summary>
    public class LjvCargaZenratixSyncLogQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        private IntegracaoZenratixDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(IntegracaoZenratixDomainService)) as IntegracaoZenratixDomainService;
           
            // It's a security operation
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
                        
            // The entity is named by a '#'-separated string whose last part is its full type name.
            // Headers come from the resolved service, or from ServiceHelper.GetHttpHeaders when no
            // service was found.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.LjvCargaZenratixSyncLog", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
        
        public AuthorizationResult Authorize(IntegracaoZenratixDomainService domainService = null)
        {          			
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
        }
        
    }
}
