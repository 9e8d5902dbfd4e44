/*
 * Guards update, insert, delete and query access to LjvAdmCartaoTarifa with four attribute classes
 * that differ only in the AuthorizationType they pass. Each check first looks for an
 * AdmCartaoVinculoDomainService. It takes the service from the authorization context when there is
 * one, or else from the instance field that Authorize fills. A service whose IsSecure is true lets
 * the call through at once. Anything else goes to BeltaroAutorization.ValidateAuthorization with
 * the operation type, one fixed '#'-separated resource name and a set of HTTP headers.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    
    
    #region Authorization
    
    /// <summary>
    /// The framework runs this attribute with a context, while the public Authorize lets code run
    /// the same update check directly.
    /// </summary>
    public class LjvAdmCartaoTarifaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {        
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        AdmCartaoVinculoDomainService _domainService = null;
    
        /// <summary>
        /// The principal argument is never read, so the decision rests only on the domain service
        /// or the headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AdmCartaoVinculoDomainService)) as AdmCartaoVinculoDomainService;
            // The shortcut is skipped for a null service, for a context with no such service
            // registered, and for a registered object of another type, because the as cast then
            // gives null.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // With no service, headers come from ServiceHelper.GetHttpHeaders, so Authorize() with
            // its default null argument still validates against those headers.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update
                , "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.LjvAdmCartaoTarifa"
                , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Authorize must store its argument before it calls IsAuthorized, because the null context
        /// passed there is what makes the check read the field.
        /// </summary>
        public AuthorizationResult Authorize(AdmCartaoVinculoDomainService domainService = null)
        {
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow as the update attribute, but it validates AuthorizationType.Insert.
    /// </summary>
    public class LjvAdmCartaoTarifaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {        
        AdmCartaoVinculoDomainService _domainService = null;
    
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AdmCartaoVinculoDomainService)) as AdmCartaoVinculoDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // Only the operation type differs from the update check; the resource name and the
            // header choice are the same.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert
                , "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.LjvAdmCartaoTarifa"
                , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(AdmCartaoVinculoDomainService domainService = null)
        {
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow as the update attribute, for AuthorizationType.Delete.
    /// </summary>
    public class LjvAdmCartaoTarifaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {        
        AdmCartaoVinculoDomainService _domainService = null;
    
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AdmCartaoVinculoDomainService)) as AdmCartaoVinculoDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete
                , "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.LjvAdmCartaoTarifa"
                , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(AdmCartaoVinculoDomainService domainService = null)
        {
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow, for AuthorizationType.Query, so read access gets the same IsSecure shortcut as
    /// writes.
    /// </summary>
    public class LjvAdmCartaoTarifaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {        
        AdmCartaoVinculoDomainService _domainService = null;
    
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AdmCartaoVinculoDomainService)) as AdmCartaoVinculoDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query
                , "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.LjvAdmCartaoTarifa"
                , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(AdmCartaoVinculoDomainService domainService = null)
        {
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
    #endregion //Authorization
}
