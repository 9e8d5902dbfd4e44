/*
 * Four authorization attributes gate update, insert, delete and query on StkDeposito, and they
 * differ only in the AuthorizationType they pass. Each check first finds a DepositoDomainService.
 * It takes that service from the AuthorizationContext when one is supplied, and otherwise from the
 * field that Authorize stored just before calling IsAuthorized(null, null). A service whose
 * IsSecure is true is allowed at once. Anything else, including no service, goes to
 * BeltaroAutorization.ValidateAuthorization with headers taken from the service or from
 * ServiceHelper.GetHttpHeaders().
 */
namespace Beltaro.Operacional.CadastroBase.BV.Deposito
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    #region StkDepositoUpdateCustomAuthorizationAuto
    public class StkDepositoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private DepositoDomainService _domainService = null;
        /// <summary>
        /// Example: Authorize() with no argument leaves domainService null, so
        /// domainService?.IsSecure is null. Since null == true is false, the check falls through to
        /// ValidateAuthorization with ServiceHelper.GetHttpHeaders().
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The 'as' cast yields null when the context holds no DepositoDomainService, and that
            // null takes the same fallback path as a missing service.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DepositoDomainService)) as DepositoDomainService;
            // Comparing with true treats a null service and IsSecure == false alike, so only an
            // explicit true skips the permission lookup.
            return domainService?.IsSecure == true
              ? AuthorizationResult.Allowed
              : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.Deposito#Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }
        /// <summary>
        /// Passing a null context to IsAuthorized is what routes the lookup to the stored field
        /// instead of GetService.
        /// </summary>
        public AuthorizationResult Authorize(DepositoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null,null);
        }
    }
    #endregion
    
    #region StkDepositoInsertCustomAuthorizationAuto
    public class StkDepositoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same role as the Update attribute's field: written by Authorize and read only when no
        /// authorization context is given.
        /// </summary>
        private DepositoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DepositoDomainService)) as DepositoDomainService;
            // The resource string joins the module, the namespace and the StkDeposito type name
            // with '#', and it is the same in all four checks.
            return domainService?.IsSecure == true
              ? AuthorizationResult.Allowed
              : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.Deposito#Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DepositoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null,null);
        }
    }
    #endregion
    
    #region StkDepositoDeleteCustomAuthorizationAuto
    public class StkDepositoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DepositoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DepositoDomainService)) as DepositoDomainService;
            return domainService?.IsSecure == true
              ? AuthorizationResult.Allowed
              : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.Deposito#Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }
        public AuthorizationResult Authorize(DepositoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null,null);
        }
    }
    #endregion
    
    #region StkDepositoQueryCustomAuthorizationAuto
    public class StkDepositoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DepositoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DepositoDomainService)) as DepositoDomainService;
            return domainService?.IsSecure == true
              ? AuthorizationResult.Allowed
              : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.Deposito#Beltaro.Operacional.CadastroBase.BV.Deposito.StkDeposito", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }
        /// <summary>
        /// The stored service remains after this returns, so a later context-less IsAuthorized call
        /// on the same instance reuses it.
        /// </summary>
        public AuthorizationResult Authorize(DepositoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null,null);
        }
    }
    #endregion
}
