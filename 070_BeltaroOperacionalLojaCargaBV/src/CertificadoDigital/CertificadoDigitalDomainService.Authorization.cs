/*
 * Gates update, insert, delete and query access for two entities, LjvBlocoxCertificadoDigital and
 * LjvLoteBancoLoja, with one attribute class per entity and operation. Each class either resolves
 * CertificadoDigitalDomainService from the request's authorization context or, when called
 * directly through Authorize, uses the service passed there. A resolved service whose IsSecure is
 * true yields Allowed at once. Every other case defers to
 * BeltaroAutorization.ValidateAuthorization with the operation type, a '#'-separated entity key
 * and request headers. Those headers come from the domain service when one is found and from
 * ServiceHelper.GetHttpHeaders otherwise.
 */
#pragma warning disable 1591    // comments for public members
#pragma warning disable 1573    // comments for parameters and return types
#pragma warning disable 0108    // use of new keyword for members to indicate intentional hiding of members
namespace Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;

    /// <summary>
    /// Guards updates of LjvBlocoxCertificadoDigital; the three classes after it repeat this logic
    /// for insert, delete and query, changing only the AuthorizationType.
    /// </summary>
    public class LjvBlocoxCertificadoDigitalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize: IsAuthorized reads it only when no authorization context is given,
        /// and otherwise resolves the service from that request's context without storing it.
        /// </summary>
        private CertificadoDigitalDomainService _domainService = null;

        /// <summary>
        /// Reached either with a real context or from Authorize with null for both arguments; the
        /// principal is never read, so the outcome rests on IsSecure or on ValidateAuthorization
        /// and the headers it is given.
        /// </summary>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a null context, as Authorize passes it, no lookup happens and the field is used
            // as Authorize left it.
            CertificadoDigitalDomainService domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CertificadoDigitalDomainService)) as CertificadoDigitalDomainService;
            // Example: a service with IsSecure true returns Allowed with no further check.
            // IsSecure false sends Update, the key and domainService.Headers to
            // ValidateAuthorization. No service at all (a null field, or a GetService result that
            // is not a CertificadoDigitalDomainService, which the as-cast turns into null) falls
            // back to ServiceHelper.GetHttpHeaders().
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        
        /// <summary>
        /// Lets code check permission directly instead of through attribute evaluation; calling it
        /// with no argument forces the validation path with the current HTTP headers.
        /// </summary>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize ( CertificadoDigitalDomainService domainService = null ) {
            // This call's argument alone decides whether secure mode applies.
            _domainService = domainService;
            // The null context is what makes IsAuthorized read the field just set; the field keeps
            // this value after the call until the next Authorize on the same instance.
            return this.IsAuthorized(null, null); 
        }
    }

    /// <summary>
    /// Insert counterpart for LjvBlocoxCertificadoDigital, with the same resolution order as the
    /// update class.
    /// </summary>
    public class LjvBlocoxCertificadoDigitalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written by Authorize and read by IsAuthorized only when its context is null.
        /// </summary>
        private CertificadoDigitalDomainService _domainService = null;

        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CertificadoDigitalDomainService)) as CertificadoDigitalDomainService;
            // The key string matches the update class; only AuthorizationType.Insert sets this
            // call apart.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        
        /// <summary>
        /// Replaces any service stored by an earlier call before evaluating.
        /// </summary>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize ( CertificadoDigitalDomainService domainService = null ) {
            _domainService = domainService;
            return this.IsAuthorized(null, null); 
        }
    }

    /// <summary>
    /// Delete counterpart for LjvBlocoxCertificadoDigital.
    /// </summary>
    public class LjvBlocoxCertificadoDigitalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same lifetime as in the other classes: set per Authorize call, ignored when a context is
        /// supplied.
        /// </summary>
        private CertificadoDigitalDomainService _domainService = null;

        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CertificadoDigitalDomainService)) as CertificadoDigitalDomainService;
            // A secure service still allows deletes without validation; only a missing or
            // non-secure service reaches the Delete check.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        
        /// <summary>
        /// Passing null, or a service whose IsSecure is false, always ends in
        /// ValidateAuthorization.
        /// </summary>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize ( CertificadoDigitalDomainService domainService = null ) {
            _domainService = domainService;
            return this.IsAuthorized(null, null); 
        }
    }

    /// <summary>
    /// Query counterpart, last of the LjvBlocoxCertificadoDigital set.
    /// </summary>
    public class LjvBlocoxCertificadoDigitalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CertificadoDigitalDomainService _domainService = null;

        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CertificadoDigitalDomainService)) as CertificadoDigitalDomainService;
            // Queries follow the same fallback: with no service, headers are read from
            // ServiceHelper rather than from any domain service.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvBlocoxCertificadoDigital", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        
        /// <summary>
        /// Same two-step order: store the argument, then evaluate with a null context.
        /// </summary>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize ( CertificadoDigitalDomainService domainService = null ) {
            _domainService = domainService;
            return this.IsAuthorized(null, null); 
        }
    }

    /// <summary>
    /// The four-operation pattern restarts for LjvLoteBancoLoja, still resolving
    /// CertificadoDigitalDomainService as the source of IsSecure and Headers.
    /// </summary>
    public class LjvLoteBancoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call on this instance.
        /// </summary>
        private CertificadoDigitalDomainService _domainService = null;

        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CertificadoDigitalDomainService)) as CertificadoDigitalDomainService;
            // The key's last segment names LjvLoteBancoLoja; that segment alone separates these
            // checks from the LjvBlocoxCertificadoDigital ones with the same AuthorizationType.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        
        /// <summary>
        /// A service obtained elsewhere can be passed here to reuse its IsSecure flag and Headers.
        /// </summary>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize ( CertificadoDigitalDomainService domainService = null ) {
            _domainService = domainService;
            return this.IsAuthorized(null, null); 
        }
    }

    /// <summary>
    /// Insert counterpart for LjvLoteBancoLoja.
    /// </summary>
    public class LjvLoteBancoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CertificadoDigitalDomainService _domainService = null;

        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CertificadoDigitalDomainService)) as CertificadoDigitalDomainService;
            // Example: Authorize() with no argument leaves the field null, so this calls
            // ValidateAuthorization(Insert, key, ServiceHelper.GetHttpHeaders()).
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        
        /// <summary>
        /// The field must be assigned before IsAuthorized runs, since the null context makes it the
        /// only source of the service.
        /// </summary>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize ( CertificadoDigitalDomainService domainService = null ) {
            _domainService = domainService;
            return this.IsAuthorized(null, null); 
        }
    }

    /// <summary>
    /// Delete counterpart for LjvLoteBancoLoja.
    /// </summary>
    public class LjvLoteBancoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CertificadoDigitalDomainService _domainService = null;

        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CertificadoDigitalDomainService)) as CertificadoDigitalDomainService;
            // Headers come from the service whenever one resolves, even if IsSecure is false.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        
        /// <summary>
        /// Overwrites the stored service on every call, including with null.
        /// </summary>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize ( CertificadoDigitalDomainService domainService = null ) {
            _domainService = domainService;
            return this.IsAuthorized(null, null); 
        }
    }

    /// <summary>
    /// Query counterpart for LjvLoteBancoLoja, the last class in the set.
    /// </summary>
    public class LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CertificadoDigitalDomainService _domainService = null;

        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CertificadoDigitalDomainService)) as CertificadoDigitalDomainService;
            // Same decision as the other classes: Allowed for a secure service, otherwise the
            // Query validation with the LjvLoteBancoLoja key.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital#Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital.LjvLoteBancoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        
        /// <summary>
        /// Keeps the same call shape as the other seven classes, so callers can switch entity or
        /// operation by switching the attribute type.
        /// </summary>
        public global::System.ComponentModel.DataAnnotations.AuthorizationResult Authorize ( CertificadoDigitalDomainService domainService = null ) {
            _domainService = domainService;
            // Both arguments are null, so the stored field is the only service this evaluation
            // uses.
            return this.IsAuthorized(null, null); 
        }
    }
}
