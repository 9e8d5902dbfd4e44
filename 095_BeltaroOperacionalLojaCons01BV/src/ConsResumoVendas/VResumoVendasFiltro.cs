/*
 * Eight RIA Services authorization attributes guard the Venda and Vendedor sets of VResumoVendas,
 * one attribute per operation: Update, Insert, Delete (checked as Remove) and Query. Each class
 * takes the same path. IsAuthorized finds a ConsResumoVendasDomainService and lets the call
 * through at once if that service reports IsSecure. Otherwise it asks
 * BeltaroAutorization.ValidateAuthorization, passing its operation type, a fixed resource key and
 * a set of HTTP headers. The public Authorize method lets other code run the same check without a
 * context by first storing a service in the instance field, which is the only state and lasts as
 * long as the attribute instance.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    #region VResumoVendas_VendaUpdateCustomAuthorizationAutoAttribute

    /// <summary>
    /// Update check for Venda. Apart from the AuthorizationType it passes on, its body matches the
    /// other seven classes line for line, so the eight stay uniform only if every copy is changed
    /// together.
    /// </summary>
    public class VResumoVendas_VendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;

        /// <summary>
        /// Returns either Allowed from the shortcut or whatever ValidateAuthorization returns. It
        /// never builds a denial itself, so any refusal comes from that call.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // An already secured service allows everything; with no service at all, or one not yet
            // secure, the check below runs.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers follow the service. When a service was resolved, its Headers are sent. When
            // the context held no service of this type, or Authorize was given null,
            // ServiceHelper.GetHttpHeaders() supplies them instead. The key string is identical in
            // every class here, so only the operation type tells the checks apart.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for code outside the RIA pipeline.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            // The field must be written before IsAuthorized runs, because a null context makes
            // IsAuthorized read it. The value also stays in the field after the call returns.
            _domainService = domainService;
            // The null context selects the stored service. For example, Authorize() with no
            // argument leaves the field null, so the IsSecure shortcut is skipped and Update is
            // validated against GetHttpHeaders().
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #region VResumoVendas_VendaInsertCustomAuthorizationAutoAttribute

    /// <summary>
    /// Insert check for Venda, passing AuthorizationType.Insert and otherwise following the same
    /// resolve, shortcut and validate path as the Update class.
    /// </summary>
    public class VResumoVendas_VendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and read only when IsAuthorized receives a null context.
        /// </summary>
        private ConsResumoVendasDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Insert is the only argument that differs from the Update class's call.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites any service stored by an earlier call, so each call checks the service it was
        /// given, or none.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #region VResumoVendas_VendaDeleteCustomAuthorizationAutoAttribute

    /// <summary>
    /// Delete check for Venda. The operation reaches the validator as AuthorizationType.Remove.
    /// </summary>
    public class VResumoVendas_VendaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When a context is present, the stored field is ignored even if Authorize set it
            // earlier on this instance.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Remove, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same contract as the other Authorize methods: store the service, then run the check with
        /// no context.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #region VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute

    /// <summary>
    /// Query check for Venda, validated as AuthorizationType.Query. Reads reach the validator the
    /// same way writes do, with no extra rule.
    /// </summary>
    public class VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // GetService may return null or an object of another type, and the as cast turns both
            // into null, which sends the check to the header fallback.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passing null, or calling with no argument, makes the check rely on GetHttpHeaders()
        /// alone.
        /// </summary>
        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #region VResumoVendas_VendedorUpdateCustomAuthorizationAutoAttribute

    /// <summary>
    /// Update check for Vendedor. It calls the validator with exactly the same arguments as the
    /// Venda Update class.
    /// </summary>
    public class VResumoVendas_VendedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // A service that is not secure still falls through to validation rather than being
            // denied here.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #region VResumoVendas_VendedorInsertCustomAuthorizationAutoAttribute

    /// <summary>
    /// Insert check for Vendedor, with the same validator arguments as the Venda Insert class.
    /// </summary>
    public class VResumoVendas_VendedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            // Stored so the context-less IsAuthorized call on the next line can find it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #region VResumoVendas_VendedorDeleteCustomAuthorizationAutoAttribute

    /// <summary>
    /// Delete check for Vendedor, also mapped to AuthorizationType.Remove.
    /// </summary>
    public class VResumoVendas_VendedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Remove, not a separate delete value, is what the validator sees for this class.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Remove, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion

    #region VResumoVendas_VendedorQueryCustomAuthorizationAutoAttribute

    /// <summary>
    /// Query check for Vendedor, matching the Venda Query class argument for argument.
    /// </summary>
    public class VResumoVendas_VendedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsResumoVendasDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasDomainService)) as ConsResumoVendasDomainService;
            // Skipped entirely when the resolved service is already secure.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsResumoVendasDomainService domainService = null)
        {
            _domainService = domainService;
            // The null context here is what makes IsAuthorized read the field set on the line
            // before.
            return IsAuthorized(null, null);
        }
    }

    #endregion
}
