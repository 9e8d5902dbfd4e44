/*
 * Guards domain operations with one AuthorizationAttribute subclass per entity and operation kind
 * (query, update, insert or delete). Each check first resolves an
 * ExtratoMovimentacaoDomainService, either from the framework's AuthorizationContext or from a
 * field set by its own Authorize method. It lets the call through at once when that service
 * reports IsSecure. Otherwise it passes the operation kind, a fixed resource key and a set of HTTP
 * headers to BeltaroAutorization.ValidateAuthorization and returns that result. The headers come
 * from the resolved service, or from ServiceHelper.GetHttpHeaders when no service was resolved.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Framework.BV;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    #region Métodos de Autorização          

    #region StkRomaneioItem2QueryCustomAuthorizationAuto
    /// <summary>
    /// Query check; it passes AuthorizationType.Query and the same StkSaldoSku resource key that
    /// every check in this file uses.
    /// </summary>
    public class StkRomaneioItem2QueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
/// <summary>
/// Set by Authorize; read only when the check runs without an authorization context.
/// </summary>
private ExtratoMovimentacaoDomainService _domainService = null;
        /// <summary>
        /// Reached both from the framework with a live context and from Authorize with both
        /// arguments null; a secure service decides the result outright, and ValidateAuthorization
        /// decides every other case.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            // A secure service returns before any headers are read, so ValidateAuthorization is
            // not called on this path.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // If the context holds no ExtratoMovimentacaoDomainService, the as-cast yields null
            // and the headers fall back to ServiceHelper.GetHttpHeaders, the same path Authorize
            // takes when given null.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the same check outside the attribute pipeline, using the given service's IsSecure
        /// flag and Headers instead of a context lookup.
        /// </summary>
        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             // Passing null therefore forces the header lookup through
             // ServiceHelper.GetHttpHeaders rather than a previously stored service.
             _domainService = domainService;
            // Both arguments are null so IsAuthorized reads _domainService; the value stays in the
            // field afterwards and is what a later context-less call on this instance would see.
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkRomaneioItemPendenteUpdateCustomAuthorizationAuto
    /// <summary>
    /// Update check for StkRomaneioItemPendente; it resolves the service and falls back to request
    /// headers the same way as the query check above, and it passes AuthorizationType.Update.
    /// </summary>
    public class StkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
/// <summary>
/// Holds the service last given to Authorize; it is null until the first Authorize call and is read
/// only when IsAuthorized runs without a context.
/// </summary>
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            // With no service resolved, IsSecure is never read and the decision goes to
            // ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Only the operation kind differs from the query check; the resource key and header
            // choice are identical.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             // Storing before the call is required, because IsAuthorized with a null context has
             // no other way to find the service.
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkRomaneioItemPendenteInsertCustomAuthorizationAuto
    /// <summary>
    /// Insert check for StkRomaneioItemPendente, passing AuthorizationType.Insert.
    /// </summary>
    public class StkRomaneioItemPendenteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
/// <summary>
/// Last service given to Authorize; ignored whenever a context is supplied.
/// </summary>
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A supplied context always wins over the stored field, even when its lookup returns
            // null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Headers come from the service when present, else from the current HTTP request via
            // ServiceHelper.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             // Replaces any earlier stored service, including with null.
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkRomaneioItemPendenteDeleteCustomAuthorizationAuto
    /// <summary>
    /// Delete check for StkRomaneioItemPendente, passing AuthorizationType.Delete.
    /// </summary>
    public class StkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Context lookup first, stored field only without a context.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Reached for an unresolved or non-secure service; the result is whatever
            // ValidateAuthorization returns.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             // Set first so that the null-context call below reads it.
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkRomaneioItemPendenteQueryCustomAuthorizationAuto
    /// <summary>
    /// Query check for StkRomaneioItemPendente, passing AuthorizationType.Query.
    /// </summary>
    public class StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            // The secure shortcut applies to every operation kind equally.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Same arguments as the StkRomaneioItem2 query check, so both give the same outcome
            // for the same service and headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             // Stored service is reused by later context-less calls on this attribute instance.
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkSaldoSkuUpdateCustomAuthorizationAuto
    /// <summary>
    /// Update check for StkSaldoSku, passing AuthorizationType.Update.
    /// </summary>
    public class StkSaldoSkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // An explicit context overrides anything Authorize stored earlier.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Header source follows whether a service was resolved, not whether a context was
            // supplied.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             // Null here makes the check depend on ServiceHelper.GetHttpHeaders.
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkSaldoSkuInsertCustomAuthorizationAuto
    /// <summary>
    /// Insert check for StkSaldoSku, passing AuthorizationType.Insert.
    /// </summary>
    public class StkSaldoSkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The as-cast turns a service of another type into null rather than throwing.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Non-secure or missing service means the external validation decides.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             // Kept after the call returns until the next Authorize call.
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkSaldoSkuDeleteCustomAuthorizationAuto
    /// <summary>
    /// Delete check for StkSaldoSku, passing AuthorizationType.Delete.
    /// </summary>
    public class StkSaldoSkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolution order matches every other check in this file.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Delete requests are validated against the same resource key as queries, updates and
            // inserts.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             // Stored first so IsAuthorized can find it with a null context.
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #region StkSaldoSkuQueryCustomAuthorizationAuto
    /// <summary>
    /// Query check for StkSaldoSku, passing AuthorizationType.Query.
    /// </summary>
    public class StkSaldoSkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
private ExtratoMovimentacaoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Context lookup first, stored service only when no context is given.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoDomainService)) as ExtratoMovimentacaoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Returns ValidateAuthorization's result unchanged; nothing here alters or caches it.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ExtratoMovimentacaoDomainService domainService = null)
         {
             // Null clears any service kept from an earlier call.
             _domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
    #endregion
    #endregion

}
