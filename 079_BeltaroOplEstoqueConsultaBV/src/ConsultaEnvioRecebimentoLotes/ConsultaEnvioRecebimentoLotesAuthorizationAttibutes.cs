#pragma warning disable 1591

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes
{
    using Beltaro.Tools;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Represents the query custom authorization attribute class.
    /// </summary>
    public class StkSaldoLoteExternoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaEnvioRecebimentoLotesDomainService _domainService = null;

        #region Internal methods

        /// <summary>
        /// Authorizes the action based on the target operation.
        /// </summary>
        /// <param name="principal">The current principal.</param>
        /// <param name="authorizationContext">The current authorization context.</param>
        /// <returns>
        /// Returns true is the current principal is authorized. Otherwise, returns false.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEnvioRecebimentoLotesDomainService)) as ConsultaEnvioRecebimentoLotesDomainService;

            // A domain service flagged IsSecure is allowed without any user check. The principal
            // parameter is never consulted.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The resource key is "assembly#namespace#type". When there is no domain service, the
            // headers come from the current HTTP request instead of the service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        /// <summary>
        /// The field is overwritten on every call, including with null. A null argument plus the
        /// null context sends the check down the HTTP-headers path.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaEnvioRecebimentoLotesDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// Represents the query custom authorization attribute class.
    /// </summary>
    public class StkSaldoLoteExternoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEnvioRecebimentoLotesDomainService _domainService = null;

        #region Internal methods

        /// <summary>
        /// Authorizes the action based on the target operation.
        /// </summary>
        /// <param name="principal">The current principal.</param>
        /// <param name="authorizationContext">The current authorization context.</param>
        /// <returns>
        /// Returns true is the current principal is authorized. Otherwise, returns false.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEnvioRecebimentoLotesDomainService)) as ConsultaEnvioRecebimentoLotesDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // This is the same flow as the Update attribute, but the request is checked as Insert
            // against the StkSaldoLoteExterno key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        public AuthorizationResult Authorize(ConsultaEnvioRecebimentoLotesDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// Represents the query custom authorization attribute class.
    /// </summary>
    public class StkSaldoLoteExternoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEnvioRecebimentoLotesDomainService _domainService = null;

        #region Internal methods

        /// <summary>
        /// Authorizes the action based on the target operation.
        /// </summary>
        /// <param name="principal">The current principal.</param>
        /// <param name="authorizationContext">The current authorization context.</param>
        /// <returns>
        /// Returns true is the current principal is authorized. Otherwise, returns false.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEnvioRecebimentoLotesDomainService)) as ConsultaEnvioRecebimentoLotesDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Delete permission is checked against the StkSaldoLoteExterno resource key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        public AuthorizationResult Authorize(ConsultaEnvioRecebimentoLotesDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// Represents the query custom authorization attribute class.
    /// </summary>
    public class StkSaldoLoteExternoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEnvioRecebimentoLotesDomainService _domainService = null;

        #region Internal methods

        /// <summary>
        /// Authorizes the action based on the target operation.
        /// </summary>
        /// <param name="principal">The current principal.</param>
        /// <param name="authorizationContext">The current authorization context.</param>
        /// <returns>
        /// Returns true is the current principal is authorized. Otherwise, returns false.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEnvioRecebimentoLotesDomainService)) as ConsultaEnvioRecebimentoLotesDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Query permission is checked against the StkSaldoLoteExterno resource key. The
            // IsSecure bypass still comes first.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        public AuthorizationResult Authorize(ConsultaEnvioRecebimentoLotesDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// Represents the query custom authorization attribute class.
    /// </summary>
    public class StkSaldoLoteItemExternoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaEnvioRecebimentoLotesDomainService _domainService = null;

        #region Internal methods

        /// <summary>
        /// Authorizes the action based on the target operation.
        /// </summary>
        /// <param name="principal">The current principal.</param>
        /// <param name="authorizationContext">The current authorization context.</param>
        /// <returns>
        /// Returns true is the current principal is authorized. Otherwise, returns false.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEnvioRecebimentoLotesDomainService)) as ConsultaEnvioRecebimentoLotesDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The Item attributes check the same StkSaldoLoteExterno resource key as the lot
            // attributes. Only the operation type differs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        public AuthorizationResult Authorize(ConsultaEnvioRecebimentoLotesDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// Represents the query custom authorization attribute class.
    /// </summary>
    public class StkSaldoLoteItemExternoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEnvioRecebimentoLotesDomainService _domainService = null;

        #region Internal methods

        /// <summary>
        /// Authorizes the action based on the target operation.
        /// </summary>
        /// <param name="principal">The current principal.</param>
        /// <param name="authorizationContext">The current authorization context.</param>
        /// <returns>
        /// Returns true is the current principal is authorized. Otherwise, returns false.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEnvioRecebimentoLotesDomainService)) as ConsultaEnvioRecebimentoLotesDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // This checks Insert permission on the StkSaldoLoteExterno key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        public AuthorizationResult Authorize(ConsultaEnvioRecebimentoLotesDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// Represents the query custom authorization attribute class.
    /// </summary>
    public class StkSaldoLoteItemExternoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEnvioRecebimentoLotesDomainService _domainService = null;

        #region Internal methods

        /// <summary>
        /// Authorizes the action based on the target operation.
        /// </summary>
        /// <param name="principal">The current principal.</param>
        /// <param name="authorizationContext">The current authorization context.</param>
        /// <returns>
        /// Returns true is the current principal is authorized. Otherwise, returns false.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEnvioRecebimentoLotesDomainService)) as ConsultaEnvioRecebimentoLotesDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // This checks Delete permission on the StkSaldoLoteExterno key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        public AuthorizationResult Authorize(ConsultaEnvioRecebimentoLotesDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// Represents the query custom authorization attribute class.
    /// </summary>
    public class StkSaldoLoteItemExternoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEnvioRecebimentoLotesDomainService _domainService = null;

        #region Internal methods

        /// <summary>
        /// Authorizes the action based on the target operation.
        /// </summary>
        /// <param name="principal">The current principal.</param>
        /// <param name="authorizationContext">The current authorization context.</param>
        /// <returns>
        /// Returns true is the current principal is authorized. Otherwise, returns false.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEnvioRecebimentoLotesDomainService)) as ConsultaEnvioRecebimentoLotesDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // This checks Query permission on the StkSaldoLoteExterno key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes.StkSaldoLoteExterno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        public AuthorizationResult Authorize(ConsultaEnvioRecebimentoLotesDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }
}

#pragma warning restore 1591
