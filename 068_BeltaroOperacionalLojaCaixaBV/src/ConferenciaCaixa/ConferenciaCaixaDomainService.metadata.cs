/*
 * Provides authorization attributes for the Filtros and FiltrosLojas operations of
 * ConferenciaCaixaDomainService, each tied to one of Update, Insert, Delete or Query. Each works
 * on two paths. Used as an attribute, IsAuthorized looks the service up in the
 * AuthorizationContext; called from code, Authorize stores the given service and calls
 * IsAuthorized with no context so the stored one is used. Either way, a service whose IsSecure
 * flag is set is allowed outright. Otherwise BeltaroAutorization.ValidateAuthorization decides
 * from the operation type, a resource path and the request headers, taken from the service or,
 * without one, from ServiceHelper.GetHttpHeaders.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;

using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    /// <summary>
    /// The classes below repeat this shape, differing at most in the AuthorizationType they pass to
    /// ValidateAuthorization.
    /// </summary>
    public class FiltrosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service found for the latest check.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;

        /// <summary>
        /// The principal argument is never read; the result depends only on the service found and
        /// the headers chosen below.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            // If the context yields no ConferenciaCaixaDomainService, the as-cast gives null and
            // this shortcut is passed over.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The Update operation type and the resource path go to ValidateAuthorization together
            // with the service's Headers. With no service, the current headers from
            // ServiceHelper.GetHttpHeaders are used instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The default null argument allows a call with no service; the IsSecure shortcut then
        /// cannot apply.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            // Stored first because IsAuthorized gets no context on this path and reads this field.
            // A later Authorize on the same attribute instance replaces it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class FiltrosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConferenciaCaixaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Identical to the Update check except that it asks ValidateAuthorization for the
            // Insert permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class FiltrosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConferenciaCaixaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Asks for the Delete permission for the same resource path.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class FiltrosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConferenciaCaixaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Asks for the Query permission; a service already marked IsSecure is still allowed
            // first.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class FiltrosLojasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConferenciaCaixaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Passes the Update type and the same resource path string as the Filtros checks
            // above.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class FiltrosLojasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConferenciaCaixaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Passes the Insert type. This is the attribute that InsertFiltrosLojas creates and
            // hands its own service to.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
