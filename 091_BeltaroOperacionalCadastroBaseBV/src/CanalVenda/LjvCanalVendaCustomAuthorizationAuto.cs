// The per-entity authorization attributes of LjvCanalVenda (missing from the first commit; CanalVendaDomainService names
// them), written like the Deposito siblings in StkDeposito.Partial.cs.
namespace Beltaro.Operacional.CadastroBase.BV.CanalVenda
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    #region LjvCanalVendaUpdateCustomAuthorizationAuto
    /// <summary>
    /// Update permission for LjvCanalVenda; the Insert, Delete and Query attributes below repeat this
    /// logic with only the AuthorizationType changed, so a change here must be made in all four.
    /// </summary>
    public class LjvCanalVendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private CanalVendaDomainService _domainService = null;
        /// <summary>
        /// The service is resolved in one of two ways. When the framework calls this with a
        /// context, the service comes from that context. When Authorize calls it, both arguments
        /// are null and the stored service is used. The principal argument is not read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If a context is given but does not resolve a CanalVendaDomainService, the `as` cast
            // yields null and the stored field is not consulted either.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CanalVendaDomainService)) as CanalVendaDomainService;
            // A service whose IsSecure is true is allowed without any permission lookup. With a
            // null service, `?.` gives null, which is not true, so the check falls through to
            // ValidateAuthorization using the current request's headers from ServiceHelper instead
            // of the service's Headers. The key joins module, namespace and entity with '#'.
            return domainService?.IsSecure == true
              ? AuthorizationResult.Allowed
              : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.CanalVenda#Beltaro.Operacional.CadastroBase.BV.CanalVenda.LjvCanalVenda", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }
        /// <summary>
        /// Called with no argument, it stores null, so the check never takes the IsSecure shortcut
        /// and validates against the request headers.
        /// </summary>
        public AuthorizationResult Authorize(CanalVendaDomainService domainService = null)
        {
            // The field keeps this value after the call, so a later context-less check on the same
            // attribute instance reuses this service.
            _domainService = domainService;
            // The null context is what makes IsAuthorized pick the stored service.
            return IsAuthorized(null,null);
        }
    }
    #endregion
    
    #region LjvCanalVendaInsertCustomAuthorizationAuto
    public class LjvCanalVendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CanalVendaDomainService _domainService = null;
        /// <summary>
        /// Identical to the Update check, except that ValidateAuthorization is asked for Insert
        /// rights on the same entity key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CanalVendaDomainService)) as CanalVendaDomainService;
            return domainService?.IsSecure == true
              ? AuthorizationResult.Allowed
              : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.CanalVenda#Beltaro.Operacional.CadastroBase.BV.CanalVenda.LjvCanalVenda", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }
        /// <summary>
        /// Stores the service, which may be null, and runs the Insert check without a context.
        /// </summary>
        public AuthorizationResult Authorize(CanalVendaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null,null);
        }
    }
    #endregion
    
    #region LjvCanalVendaDeleteCustomAuthorizationAuto
    public class LjvCanalVendaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CanalVendaDomainService _domainService = null;
        /// <summary>
        /// Identical to the Update check, except that the AuthorizationType passed is Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CanalVendaDomainService)) as CanalVendaDomainService;
            return domainService?.IsSecure == true
              ? AuthorizationResult.Allowed
              : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.CanalVenda#Beltaro.Operacional.CadastroBase.BV.CanalVenda.LjvCanalVenda", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }
        /// <summary>
        /// Stores the service and runs the Delete check without a context.
        /// </summary>
        public AuthorizationResult Authorize(CanalVendaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null,null);
        }
    }
    #endregion
    
    #region LjvCanalVendaQueryCustomAuthorizationAuto
    public class LjvCanalVendaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CanalVendaDomainService _domainService = null;
        /// <summary>
        /// Identical to the Update check, except that the AuthorizationType passed is Query; an
        /// IsSecure service still skips the lookup.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CanalVendaDomainService)) as CanalVendaDomainService;
            return domainService?.IsSecure == true
              ? AuthorizationResult.Allowed
              : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.CanalVenda#Beltaro.Operacional.CadastroBase.BV.CanalVenda.LjvCanalVenda", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }
        /// <summary>
        /// Stores the service and runs the Query check without a context.
        /// </summary>
        public AuthorizationResult Authorize(CanalVendaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null,null);
        }
    }
    #endregion
}
