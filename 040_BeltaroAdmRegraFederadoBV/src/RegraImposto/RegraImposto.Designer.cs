namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;


    /// <remarks>
    /// Rules and resources shared by all proper authentication mechanisms (besides the built-in Forms and Windows ones).
    /// </remarks>
    public class LcfImpostoRegraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            #region 
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoDomainService)) as RegraImpostoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            #endregion

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.RegraImposto#Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Applies to this authorization rule a domain service injected explicitly, outside the DomainService infrastructure
        /// </summary>
        /// <param name="domainService">An instance of the <see cref="RegraImpostoDomainService"/> that exposes this authorization rule outside the DomainService infrastructure</param>
        /// <returns>Returns the result of the authorization</returns>
        public AuthorizationResult Authorize(RegraImpostoDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private RegraImpostoDomainService _domainService = null;
    }



    /// <remarks>
    /// Rules and resources shared by all proper authentication mechanisms (besides the built-in Forms and Windows ones).
    /// </remarks>
    public class LcfImpostoRegraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            #region 
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoDomainService)) as RegraImpostoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            #endregion

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.RegraImposto#Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Applies to this authorization rule a domain service injected explicitly, outside the DomainService infrastructure
        /// </summary>
        /// <param name="domainService">An instance of the <see cref="RegraImpostoDomainService"/> that exposes this authorization rule outside the DomainService infrastructure</param>
        /// <returns>Returns the result of the authorization</returns>
        public AuthorizationResult Authorize(RegraImpostoDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private RegraImpostoDomainService _domainService = null;
    }



    /// <remarks>
    /// Rules and resources shared by all proper authentication mechanisms (besides the built-in Forms and Windows ones).
    /// </remarks>
    public class LcfImpostoRegraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            #region 
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoDomainService)) as RegraImpostoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            #endregion

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.RegraImposto#Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Applies to this authorization rule a domain service injected explicitly, outside the DomainService infrastructure
        /// </summary>
        /// <param name="domainService">An instance of the <see cref="RegraImpostoDomainService"/> that exposes this authorization rule outside the DomainService infrastructure</param>
        /// <returns>Returns the result of the authorization</returns>
        public AuthorizationResult Authorize(RegraImpostoDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private RegraImpostoDomainService _domainService = null;
    }



    /// <remarks>
    /// Rules and resources shared by all proper authentication mechanisms (besides the built-in Forms and Windows ones).
    /// </remarks>
    public class LcfImpostoRegraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            #region 
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoDomainService)) as RegraImpostoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            #endregion

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.RegraImposto#Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Applies to this authorization rule a domain service injected explicitly, outside the DomainService infrastructure
        /// </summary>
        /// <param name="domainService">An instance of the <see cref="RegraImpostoDomainService"/> that exposes this authorization rule outside the DomainService infrastructure</param>
        /// <returns>Returns the result of the authorization</returns>
        public AuthorizationResult Authorize(RegraImpostoDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private RegraImpostoDomainService _domainService = null;
    }



    /// <remarks>
    /// Rules and resources shared by all proper authentication mechanisms (besides the built-in Forms and Windows ones).
    /// </remarks>
    public class LcfImpostoRegraNcmUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            #region 
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoDomainService)) as RegraImpostoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            #endregion

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.RegraImposto#Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Applies to this authorization rule a domain service injected explicitly, outside the DomainService infrastructure
        /// </summary>
        /// <param name="domainService">An instance of the <see cref="RegraImpostoDomainService"/> that exposes this authorization rule outside the DomainService infrastructure</param>
        /// <returns>Returns the result of the authorization</returns>
        public AuthorizationResult Authorize(RegraImpostoDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private RegraImpostoDomainService _domainService = null;
    }



    /// <remarks>
    /// Rules and resources shared by all proper authentication mechanisms (besides the built-in Forms and Windows ones).
    /// </remarks>
    public class LcfImpostoRegraNcmInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            #region 
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoDomainService)) as RegraImpostoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            #endregion

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.RegraImposto#Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Applies to this authorization rule a domain service injected explicitly, outside the DomainService infrastructure
        /// </summary>
        /// <param name="domainService">An instance of the <see cref="RegraImpostoDomainService"/> that exposes this authorization rule outside the DomainService infrastructure</param>
        /// <returns>Returns the result of the authorization</returns>
        public AuthorizationResult Authorize(RegraImpostoDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private RegraImpostoDomainService _domainService = null;
    }



    /// <remarks>
    /// Rules and resources shared by all proper authentication mechanisms (besides the built-in Forms and Windows ones).
    /// </remarks>
    public class LcfImpostoRegraNcmDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            #region 
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoDomainService)) as RegraImpostoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            #endregion

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.RegraImposto#Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Applies to this authorization rule a domain service injected explicitly, outside the DomainService infrastructure
        /// </summary>
        /// <param name="domainService">An instance of the <see cref="RegraImpostoDomainService"/> that exposes this authorization rule outside the DomainService infrastructure</param>
        /// <returns>Returns the result of the authorization</returns>
        public AuthorizationResult Authorize(RegraImpostoDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private RegraImpostoDomainService _domainService = null;
    }
}
