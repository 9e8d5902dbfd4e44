/*
 * Five authorization attributes decide access to StkRomaneio and StkRomaneioItem operations, and
 * differ only in the AuthorizationType they ask for. Both query checks ask for Read, and the item
 * checks ask for Update, Insert and Delete. Each one finds a RomaneioDevolucaoDomainService,
 * either from the framework's AuthorizationContext or from the one handed to Authorize. If that
 * service reports IsSecure, the call is allowed at once. Otherwise the decision goes to
 * BeltaroAutorization.ValidateAuthorization, with one resource key shared by all five and a set of
 * request headers. Authorize lets code run the same check directly, passing the service through an
 * instance field that IsAuthorized reads back.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    #region Classes
    /// <summary>
    /// Guards query operations with a Read check; the item attributes below repeat this logic with
    /// other AuthorizationType values.
    /// </summary>
    public class StkRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and read only when IsAuthorized gets no context. It keeps its
        /// last value on this instance, so it holds whatever service the latest Authorize call
        /// passed.
        /// </summary>
        private RomaneioDevolucaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioDevolucaoDomainService)) as RomaneioDevolucaoDomainService;
            // IsSecure short-circuits the check, so ValidateAuthorization is not called at all. A
            // null service, including one that GetService returned as some other type and the as
            // cast turned into null, falls through to ValidateAuthorization. In that case the
            // headers come from ServiceHelper.GetHttpHeaders instead of the service's own Headers.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read
                                    , "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneio"
                                    , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Example: Authorize() with no argument stores null, so IsAuthorized finds neither a
        /// context nor a service. The result then comes from ValidateAuthorization(Read, key,
        /// ServiceHelper.GetHttpHeaders()).
        /// </summary>
        public AuthorizationResult Authorize(RomaneioDevolucaoDomainService domainService = null)
        {
            _domainService = domainService;
            // Passing null for both arguments is what makes IsAuthorized read the stored field
            // instead of asking a context for the service.
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Classes
    /// <summary>
    /// Same flow as the query check, but it asks ValidateAuthorization for Update rights under the
    /// same resource key.
    /// </summary>
    public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioDevolucaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioDevolucaoDomainService)) as RomaneioDevolucaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update
                                    , "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneio"
                                    , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// A service whose IsSecure is true makes this return Allowed without consulting
        /// ValidateAuthorization.
        /// </summary>
        public AuthorizationResult Authorize(RomaneioDevolucaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Classes
    /// <summary>
    /// Same flow again, asking for Insert rights when the service is absent or not secure.
    /// </summary>
    public class StkRomaneioItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioDevolucaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioDevolucaoDomainService)) as RomaneioDevolucaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert
                                    , "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneio"
                                    , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// The argument overwrites any service stored by an earlier call on this instance before
        /// the check runs.
        /// </summary>
        public AuthorizationResult Authorize(RomaneioDevolucaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Classes
    /// <summary>
    /// Same flow, asking for Delete rights under the shared resource key.
    /// </summary>
    public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioDevolucaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioDevolucaoDomainService)) as RomaneioDevolucaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete
                                    , "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneio"
                                    , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// With no service given, the Delete decision rests entirely on ValidateAuthorization and
        /// the headers from ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(RomaneioDevolucaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

    #region Classes
    /// <summary>
    /// Second Read check, with the same behaviour and resource key as
    /// StkRomaneioQueryCustomAuthorizationAutoAttribute.
    /// </summary>
    public class StkRomaneioItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioDevolucaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioDevolucaoDomainService)) as RomaneioDevolucaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Read
                                    , "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneio"
                                    , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Stores the given service, or null, for the context-free IsAuthorized call that follows.
        /// </summary>
        public AuthorizationResult Authorize(RomaneioDevolucaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
}
