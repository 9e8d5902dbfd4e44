/*
 * Ten authorization attributes guard create, change, delete and query calls on three entities:
 * LjvLoteBancoLoja, StkPafEcfEstoqueControle and StkPafEcfEstoqueControleItens. Each class covers
 * one entity and one operation, and all follow the same path. IsAuthorized finds the
 * PafEcfEstoqueControleDomainService and allows the call at once when that service reports
 * IsSecure. Otherwise it passes the operation type, a '#'-separated resource key and a set of HTTP
 * headers to BeltaroAutorization.ValidateAuthorization and returns that result. Authorize runs the
 * check directly: it stores the given service in the instance field, then calls IsAuthorized with
 * a null context, which is what makes the stored service the one used.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Carga.BV;

namespace Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle
{
    /// <summary>
    /// Checks Delete rights on LjvLoteBancoLoja; for that entity only the Delete and Query
    /// attributes exist here.
    /// </summary>
    public class LjvLoteBancoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Set only by Authorize and read only when IsAuthorized gets a null context; it keeps its
        /// value after the call, so a later null-context check on the same instance reuses it.
        /// </summary>
        private PafEcfEstoqueControleDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PafEcfEstoqueControleDomainService)) as PafEcfEstoqueControleDomainService;

            // A service that reports IsSecure skips ValidateAuthorization entirely, so no headers
            // are read in that case.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers come from the domain service when one was found; with no service, for
            // example after Authorize() is called without an argument, they come from
            // ServiceHelper.GetHttpHeaders instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.LjvLoteBancoLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for calling the check directly; the default null argument makes the check
        /// fall back to the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(PafEcfEstoqueControleDomainService domainService = null)
        {
            // Must be stored before the call below, since IsAuthorized reads this field only on
            // its null-context branch.
            _domainService = domainService;
            // Both arguments are null: IsAuthorized never reads the principal, and the null
            // context selects the stored service.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same pattern as the Delete attribute above, but it asks for Query rights on
    /// LjvLoteBancoLoja.
    /// </summary>
    public class LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        private PafEcfEstoqueControleDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The 'as' cast yields null when the context holds no
            // PafEcfEstoqueControleDomainService, which sends the check to the header fallback
            // below.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PafEcfEstoqueControleDomainService)) as PafEcfEstoqueControleDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Example: with a null context and a null _domainService, this becomes
            // ValidateAuthorization(Query, key, ServiceHelper.GetHttpHeaders()).
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.LjvLoteBancoLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(PafEcfEstoqueControleDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update is checked as AuthorizationType.Change on StkPafEcfEstoqueControle.
    /// </summary>
    public class StkPafEcfEstoqueControleUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        private PafEcfEstoqueControleDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PafEcfEstoqueControleDomainService)) as PafEcfEstoqueControleDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // This key differs from the LjvLoteBancoLoja keys only in its last '#'-separated part,
            // the qualified entity name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Change, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControle", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(PafEcfEstoqueControleDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert is checked as AuthorizationType.Create on StkPafEcfEstoqueControle.
    /// </summary>
    public class StkPafEcfEstoqueControleInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        private PafEcfEstoqueControleDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PafEcfEstoqueControleDomainService)) as PafEcfEstoqueControleDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControle", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(PafEcfEstoqueControleDomainService domainService = null)
        {
            // Passing null clears any service that an earlier Authorize call stored on this
            // instance.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete rights on StkPafEcfEstoqueControle; the key matches the Insert, Update and Query
    /// attributes of this entity, so only the AuthorizationType tells them apart.
    /// </summary>
    public class StkPafEcfEstoqueControleDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        private PafEcfEstoqueControleDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PafEcfEstoqueControleDomainService)) as PafEcfEstoqueControleDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControle", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(PafEcfEstoqueControleDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query rights on StkPafEcfEstoqueControle.
    /// </summary>
    public class StkPafEcfEstoqueControleQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        private PafEcfEstoqueControleDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PafEcfEstoqueControleDomainService)) as PafEcfEstoqueControleDomainService;

            // IsSecure is read only after the null test, so a missing service never reaches that
            // property and always goes on to ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControle", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(PafEcfEstoqueControleDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Change rights on StkPafEcfEstoqueControleItens, keyed by its own name, so its rights are
    /// checked apart from those of StkPafEcfEstoqueControle.
    /// </summary>
    public class StkPafEcfEstoqueControleItensUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        private PafEcfEstoqueControleDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PafEcfEstoqueControleDomainService)) as PafEcfEstoqueControleDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Change, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControleItens", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(PafEcfEstoqueControleDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Create rights on StkPafEcfEstoqueControleItens, used for inserts.
    /// </summary>
    public class StkPafEcfEstoqueControleItensInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        private PafEcfEstoqueControleDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PafEcfEstoqueControleDomainService)) as PafEcfEstoqueControleDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControleItens", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(PafEcfEstoqueControleDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete rights on StkPafEcfEstoqueControleItens.
    /// </summary>
    public class StkPafEcfEstoqueControleItensDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        private PafEcfEstoqueControleDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PafEcfEstoqueControleDomainService)) as PafEcfEstoqueControleDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControleItens", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(PafEcfEstoqueControleDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query rights on StkPafEcfEstoqueControleItens.
    /// </summary>
    public class StkPafEcfEstoqueControleItensQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        private PafEcfEstoqueControleDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PafEcfEstoqueControleDomainService)) as PafEcfEstoqueControleDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The ValidateAuthorization result is returned unchanged; no rule is added here beyond
            // the IsSecure shortcut.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle#Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle.StkPafEcfEstoqueControleItens", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(PafEcfEstoqueControleDomainService domainService = null)
        {
            // Overwrites whatever service an earlier call stored.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
