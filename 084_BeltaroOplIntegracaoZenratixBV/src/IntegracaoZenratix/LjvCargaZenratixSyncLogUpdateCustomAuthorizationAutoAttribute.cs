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
        /// Cached across calls on this attribute instance; once set by Authorize or the context
        /// lookup, later checks reuse it instead of resolving a new service.
        /// </summary>
        private IntegracaoZenratixDomainService _domainService = null;
        
        /// <summary>
        /// Grants update when the resolved domain service is marked secure; otherwise defers to the
        /// shared validator for the sync log entity key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			if (this._domainService == null)             
            {
                // A null context leaves the service null, which makes the check fall back to the
                // current HTTP request headers below.
                this._domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(IntegracaoZenratixDomainService)) as IntegracaoZenratixDomainService;
            }
           
            // It's a security operation
            if (this._domainService != null && this._domainService.IsSecure)
            {
                // Secure service operations skip the per-user permission check entirely.
                return AuthorizationResult.Allowed;
            }
                        
            // The key joins assembly, namespace and full type name with '#'; it must match the key
            // the validator stores permissions under.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix#Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.LjvCargaZenratixSyncLog", ((this._domainService == null) ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers));
        }
        
        /// <summary>
        /// Lets code outside the RIA pipeline run the same update check; passing null forces the
        /// HTTP header path.
        /// </summary>
        public AuthorizationResult Authorize(IntegracaoZenratixDomainService domainService = null)
        {          			
			// Overwrites any service cached by an earlier call, so the latest caller's headers and
			// secure flag are the ones used.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
        }
        
    }
}
