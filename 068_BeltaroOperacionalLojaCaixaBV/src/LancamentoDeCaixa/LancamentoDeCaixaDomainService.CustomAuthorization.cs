/*
 * Defines twelve authorization attributes of one shape for the LancamentoDeCaixa domain service,
 * one for each pairing of LjvCaixaCtrl, LjvCaixaLancamento or LjvCtrl with Update, Insert, Delete
 * or Query. IsAuthorized resolves a LancamentoDeCaixaDomainService either from the framework's
 * AuthorizationContext or from an instance field that Authorize fills. When that service reports
 * IsSecure, access is granted at once. Otherwise the decision goes to
 * BeltaroAutorization.ValidateAuthorization with the operation's AuthorizationType, a fixed
 * resource path, and the service's Headers, or ServiceHelper.GetHttpHeaders() when no service is
 * found. Authorize lets code run the same check directly, supplying a service instead of a
 * context.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Financeiro.BM;


namespace Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa
{
    #region LjvCaixaCtrlUpdateCustomAuthorizationAutoAttribute
    /// <summary>
    /// Update check on LjvCaixaCtrl, passing AuthorizationType.Alteração; unlike the other eleven
    /// classes, its lookup gives the stored field priority over the context.
    /// </summary>
    public class LjvCaixaCtrlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// The principal argument is never read; identity reaches ValidateAuthorization only
        /// through the headers passed to it. The framework calls this with a context, and Authorize
        /// calls it with two nulls.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           // A service stored by Authorize wins here, and it stays in the field after that call,
           // so later framework calls on this same instance also use it instead of the context's
           // service.
           var domainService = _domainService;
           // The context is asked only when no service is stored; a null context gives null, and
           // the as-cast also gives null when GetService returns nothing or another type.
           if (domainService == null) 
           	 domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LancamentoDeCaixaDomainService)) as LancamentoDeCaixaDomainService;
           // IsSecure short-circuits to Allowed without consulting ValidateAuthorization. Example:
           // Authorize() with no argument leaves domainService null, so the check runs with
           // Alteração, the LjvCtrl resource path and ServiceHelper.GetHttpHeaders() as the
           // headers.
           return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alteração,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Written only by Authorize and read by IsAuthorized; it is shared by every call made on
        /// this attribute instance.
        /// </summary>
        private LancamentoDeCaixaDomainService _domainService = null;

        /// <summary>
        /// Entry point for running the check from code: it stores the given service, then runs
        /// IsAuthorized with no principal and no context, so only the stored service, or none, is
        /// used.
        /// </summary>
        public AuthorizationResult Authorize(LancamentoDeCaixaDomainService domainService = null)
        {
           _domainService = domainService;
          return this.IsAuthorized(null,  null);
        }
    }
    #endregion
    #region LjvCaixaCtrlInsertCustomAuthorizationAutoAttribute
    /// <summary>
    /// Insert check on LjvCaixaCtrl with AuthorizationType.Inclusão. From here on, each class uses
    /// the context's service whenever a context is given, and the stored field only when the
    /// context is null, which is the case on every Authorize call.
    /// </summary>
    public class LjvCaixaCtrlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           // With a non-null context, a failed lookup gives null and the check falls back to
           // ServiceHelper.GetHttpHeaders(), even if an earlier Authorize call stored a service.
           var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LancamentoDeCaixaDomainService)) as LancamentoDeCaixaDomainService;
           return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Inclusão,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Holds the service from the last Authorize call; it matters only when IsAuthorized runs
        /// with a null context.
        /// </summary>
        private LancamentoDeCaixaDomainService _domainService = null;

        public AuthorizationResult Authorize(LancamentoDeCaixaDomainService domainService = null)
        {
           // Overwrites any service from an earlier call; passing null clears it, so the headers
           // then come from ServiceHelper.GetHttpHeaders().
           _domainService = domainService;
          return this.IsAuthorized(null,  null);
        }
    }
    #endregion
    #region LjvCaixaCtrlDeleteCustomAuthorizationAutoAttribute
    /// <summary>
    /// Delete check on LjvCaixaCtrl, passing AuthorizationType.Exclusão; it is otherwise the same
    /// as the insert class.
    /// </summary>
    public class LjvCaixaCtrlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LancamentoDeCaixaDomainService)) as LancamentoDeCaixaDomainService;
           // Example: a context that resolves to a service with IsSecure false sends Exclusão, the
           // LjvCtrl resource path and that service's Headers to ValidateAuthorization, and its
           // result is returned unchanged.
           return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Exclusão,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LancamentoDeCaixaDomainService _domainService = null;

        public AuthorizationResult Authorize(LancamentoDeCaixaDomainService domainService = null)
        {
           _domainService = domainService;
          return this.IsAuthorized(null,  null);
        }
    }
    #endregion
    #region LjvCaixaCtrlQueryCustomAuthorizationAutoAttribute
    /// <summary>
    /// Query check on LjvCaixaCtrl, passing AuthorizationType.Consulta.
    /// </summary>
    public class LjvCaixaCtrlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LancamentoDeCaixaDomainService)) as LancamentoDeCaixaDomainService;
           // Returns either Allowed or whatever ValidateAuthorization gives; nothing is caught
           // here, so any exception it throws reaches the caller.
           return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consulta,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LancamentoDeCaixaDomainService _domainService = null;

        public AuthorizationResult Authorize(LancamentoDeCaixaDomainService domainService = null)
        {
           _domainService = domainService;
          return this.IsAuthorized(null,  null);
        }
    }
    #endregion
    #region LjvCaixaLancamentoUpdateCustomAuthorizationAutoAttribute
    /// <summary>
    /// Update check for LjvCaixaLancamento with AuthorizationType.Alteração; the resource path it
    /// passes is the same LjvCtrl string that the LjvCaixaCtrl classes use.
    /// </summary>
    public class LjvCaixaLancamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LancamentoDeCaixaDomainService)) as LancamentoDeCaixaDomainService;
           // Here the context is preferred over the stored field, so a framework call with a
           // context ignores any service that Authorize stored before.
           return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alteração,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LancamentoDeCaixaDomainService _domainService = null;

        public AuthorizationResult Authorize(LancamentoDeCaixaDomainService domainService = null)
        {
           _domainService = domainService;
          return this.IsAuthorized(null,  null);
        }
    }
    #endregion
    #region LjvCaixaLancamentoInsertCustomAuthorizationAutoAttribute
    /// <summary>
    /// Insert check for LjvCaixaLancamento, passing AuthorizationType.Inclusão.
    /// </summary>
    public class LjvCaixaLancamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LancamentoDeCaixaDomainService)) as LancamentoDeCaixaDomainService;
           return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Inclusão,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LancamentoDeCaixaDomainService _domainService = null;

        public AuthorizationResult Authorize(LancamentoDeCaixaDomainService domainService = null)
        {
           _domainService = domainService;
          return this.IsAuthorized(null,  null);
        }
    }
    #endregion
    #region LjvCaixaLancamentoDeleteCustomAuthorizationAutoAttribute
    /// <summary>
    /// Delete check for LjvCaixaLancamento, passing AuthorizationType.Exclusão.
    /// </summary>
    public class LjvCaixaLancamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LancamentoDeCaixaDomainService)) as LancamentoDeCaixaDomainService;
           return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Exclusão,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LancamentoDeCaixaDomainService _domainService = null;

        public AuthorizationResult Authorize(LancamentoDeCaixaDomainService domainService = null)
        {
           _domainService = domainService;
          return this.IsAuthorized(null,  null);
        }
    }
    #endregion
    #region LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute
    /// <summary>
    /// Query check for LjvCaixaLancamento, passing AuthorizationType.Consulta.
    /// </summary>
    public class LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LancamentoDeCaixaDomainService)) as LancamentoDeCaixaDomainService;
           return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consulta,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LancamentoDeCaixaDomainService _domainService = null;

        public AuthorizationResult Authorize(LancamentoDeCaixaDomainService domainService = null)
        {
           _domainService = domainService;
          return this.IsAuthorized(null,  null);
        }
    }
    #endregion
    #region LjvCtrlUpdateCustomAuthorizationAutoAttribute
    /// <summary>
    /// Update check for LjvCtrl with AuthorizationType.Alteração; it resolves the service
    /// context-first, unlike the LjvCaixaCtrl update class.
    /// </summary>
    public class LjvCtrlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LancamentoDeCaixaDomainService)) as LancamentoDeCaixaDomainService;
           return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alteração,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LancamentoDeCaixaDomainService _domainService = null;

        public AuthorizationResult Authorize(LancamentoDeCaixaDomainService domainService = null)
        {
           _domainService = domainService;
          return this.IsAuthorized(null,  null);
        }
    }
    #endregion
    #region LjvCtrlInsertCustomAuthorizationAutoAttribute
    /// <summary>
    /// Insert check for LjvCtrl, passing AuthorizationType.Inclusão.
    /// </summary>
    public class LjvCtrlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LancamentoDeCaixaDomainService)) as LancamentoDeCaixaDomainService;
           return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Inclusão,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LancamentoDeCaixaDomainService _domainService = null;

        public AuthorizationResult Authorize(LancamentoDeCaixaDomainService domainService = null)
        {
           _domainService = domainService;
          return this.IsAuthorized(null,  null);
        }
    }
    #endregion
    #region LjvCtrlDeleteCustomAuthorizationAutoAttribute
    /// <summary>
    /// Delete check for LjvCtrl, passing AuthorizationType.Exclusão.
    /// </summary>
    public class LjvCtrlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LancamentoDeCaixaDomainService)) as LancamentoDeCaixaDomainService;
           return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Exclusão,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LancamentoDeCaixaDomainService _domainService = null;

        public AuthorizationResult Authorize(LancamentoDeCaixaDomainService domainService = null)
        {
           _domainService = domainService;
          return this.IsAuthorized(null,  null);
        }
    }
    #endregion
    #region LjvCtrlQueryCustomAuthorizationAutoAttribute
    /// <summary>
    /// Query check for LjvCtrl, passing AuthorizationType.Consulta.
    /// </summary>
    public class LjvCtrlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LancamentoDeCaixaDomainService)) as LancamentoDeCaixaDomainService;
           return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consulta,"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa#Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa.LjvCtrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LancamentoDeCaixaDomainService _domainService = null;

        public AuthorizationResult Authorize(LancamentoDeCaixaDomainService domainService = null)
        {
           // Returns the same AuthorizationResult the framework would get, so callers outside the
           // attribute pipeline can act on Allowed or a denial.
           _domainService = domainService;
          return this.IsAuthorized(null,  null);
        }
    }
    #endregion
}
