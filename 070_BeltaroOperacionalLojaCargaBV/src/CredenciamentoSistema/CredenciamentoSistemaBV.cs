/*
 * Defines eight authorization attributes, four for LcfCredenciamentoSistemaUf and four for
 * LjvLoteBancoLoja, one each for update, insert, delete and query. Each IsAuthorized resolves a
 * CredenciamentoSistemaDomainService and returns Allowed at once when that service's IsSecure is
 * true. Otherwise it hands BeltaroAutorization.ValidateAuthorization the operation type, a
 * '#'-separated resource path and request headers. Authorize lets code run the check directly by
 * storing the given service in a per-instance field and then calling IsAuthorized with null
 * arguments, which is what makes the stored field the one used.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ComponentModel.Composition;

namespace Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema
{
    #region  Atributos de autorização

    /// <summary>
    /// Guards updates of LcfCredenciamentoSistemaUf; the other seven classes repeat this body, so a
    /// change to the rule here has to be made in each of them.
    /// </summary>
    public class LcfCredenciamentoSistemaUfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CredenciamentoSistemaDomainService)) as CredenciamentoSistemaDomainService;

            // IsSecure must compare equal to true. With no service found, or any other IsSecure
            // value, the decision falls through to ValidateAuthorization.
            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Headers come from the resolved service when there is one, and otherwise from
            // ServiceHelper.GetHttpHeaders(), for example when Authorize was called with no
            // argument. The path lists Beltaro.Operacional.Loja.Carga.BV, then the
            // CredenciamentoSistema namespace, then the entity's full type name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument before calling IsAuthorized, because the null context is what routes
        /// the check to the stored service. A call with no argument leaves the field null, so
        /// headers then come from ServiceHelper.
        /// </summary>
        public AuthorizationResult Authorize(CredenciamentoSistemaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set only by Authorize and read only when IsAuthorized gets a null context; it keeps the
        /// last value passed, so a later null-context check reuses that service.
        /// </summary>
        private CredenciamentoSistemaDomainService _domainService = null;
    }

    public class LcfCredenciamentoSistemaUfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The 'as' cast yields null when the context supplies no
            // CredenciamentoSistemaDomainService, and the check then goes to ValidateAuthorization
            // with HTTP headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CredenciamentoSistemaDomainService)) as CredenciamentoSistemaDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Same flow as the update check, but with AuthorizationType.Insert on the
            // LcfCredenciamentoSistemaUf path.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CredenciamentoSistemaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private CredenciamentoSistemaDomainService _domainService = null;
    }

    public class LcfCredenciamentoSistemaUfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CredenciamentoSistemaDomainService)) as CredenciamentoSistemaDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Delete check on the same LcfCredenciamentoSistemaUf path; only the AuthorizationType
            // differs from the insert and update checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CredenciamentoSistemaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private CredenciamentoSistemaDomainService _domainService = null;
    }

    public class LcfCredenciamentoSistemaUfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CredenciamentoSistemaDomainService)) as CredenciamentoSistemaDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // A query is checked as AuthorizationType.Read, since there is no separate query type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, @"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LcfCredenciamentoSistemaUf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CredenciamentoSistemaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private CredenciamentoSistemaDomainService _domainService = null;
    }

    /// <summary>
    /// The four LjvLoteBancoLoja classes repeat the LcfCredenciamentoSistemaUf ones, with the
    /// resource path ending in LjvLoteBancoLoja instead.
    /// </summary>
    public class LjvLoteBancoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CredenciamentoSistemaDomainService)) as CredenciamentoSistemaDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LjvLoteBancoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CredenciamentoSistemaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private CredenciamentoSistemaDomainService _domainService = null;
    }

    public class LjvLoteBancoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CredenciamentoSistemaDomainService)) as CredenciamentoSistemaDomainService;

            // A service with IsSecure true skips ValidateAuthorization for inserts too, as it does
            // in every class here.
            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LjvLoteBancoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CredenciamentoSistemaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private CredenciamentoSistemaDomainService _domainService = null;
    }

    public class LjvLoteBancoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CredenciamentoSistemaDomainService)) as CredenciamentoSistemaDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // With no secure service, the delete decision is whatever ValidateAuthorization
            // returns for this path and these headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LjvLoteBancoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CredenciamentoSistemaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private CredenciamentoSistemaDomainService _domainService = null;
    }

    public class LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CredenciamentoSistemaDomainService)) as CredenciamentoSistemaDomainService;

            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Read check on the LjvLoteBancoLoja path, the last of the eight operation and entity
            // pairs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read, @"Beltaro.Operacional.Loja.Carga.BV#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema#Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema.LjvLoteBancoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same two-step use as the other classes: the service is stored, then IsAuthorized(null,
        /// null) reads it back.
        /// </summary>
        public AuthorizationResult Authorize(CredenciamentoSistemaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Per-instance state like its counterparts; a second Authorize call on the same instance
        /// replaces the service stored by the first.
        /// </summary>
        private CredenciamentoSistemaDomainService _domainService = null;
    }
    #endregion
}
