/*
 * Guards the four kinds of operation on CondicaoNotaFiscalEntrada (update, insert, delete and
 * query) with one attribute class each, and the classes differ only in the AuthorizationType they
 * pass. Each check first looks for a NotaFiscalEntradaCondicaoPagamentoDomainService, taken either
 * from the authorization context or from the instance field that Authorize sets, and lets the call
 * through when that service reports IsSecure. Otherwise BeltaroAutorization.ValidateAuthorization
 * decides, given the operation type, a fixed '#'-separated entity path and a header set. Authorize
 * must store the service before it calls IsAuthorized with a null context, because that null
 * context is what routes the lookup to the field.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Common;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Handles the Update type, and the other three classes copy its logic, so a change to the
    /// service lookup or the header fallback has to be repeated in each of them to keep them
    /// consistent.
    /// </summary>
    public class CondicaoNotaFiscalEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private NotaFiscalEntradaCondicaoPagamentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaCondicaoPagamentoDomainService)) as NotaFiscalEntradaCondicaoPagamentoDomainService;

            // A resolved service with IsSecure set allows the call without checking permissions.
            // Otherwise the check goes to BeltaroAutorization. It uses the service's headers when
            // a service exists, and the current HTTP headers when it does not.
            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }


        /// <summary>
        /// Lets code run the check directly instead of through the attribute pipeline.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalEntradaCondicaoPagamentoDomainService domainService = null)
        {
            // Stored before the check so that the null-context branch of IsAuthorized finds it.
            // The field keeps this value after the call returns, until the next Authorize
            // overwrites it, and a null argument makes the check fall back to the HTTP headers.
            _domainService = domainService;

            // Both arguments are null: IsAuthorized never reads principal, and the null context is
            // what selects the stored service.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute, but asks BeltaroAutorization about
    /// AuthorizationType.Insert.
    /// </summary>
    public class CondicaoNotaFiscalEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaCondicaoPagamentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaCondicaoPagamentoDomainService)) as NotaFiscalEntradaCondicaoPagamentoDomainService;

            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }


        public AuthorizationResult Authorize(NotaFiscalEntradaCondicaoPagamentoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class CondicaoNotaFiscalEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaCondicaoPagamentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaCondicaoPagamentoDomainService)) as NotaFiscalEntradaCondicaoPagamentoDomainService;

            // Delete check; the entity path string is the same one the other three operations use,
            // so only the AuthorizationType tells them apart.
            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }


        public AuthorizationResult Authorize(NotaFiscalEntradaCondicaoPagamentoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check, used the same two ways: through the attribute pipeline with a context, or
    /// through Authorize without one.
    /// </summary>
    public class CondicaoNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalEntradaCondicaoPagamentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalEntradaCondicaoPagamentoDomainService)) as NotaFiscalEntradaCondicaoPagamentoDomainService;

            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento#Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento.CondicaoNotaFiscalEntrada", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }


        /// <summary>
        /// Calling Authorize() with no argument stores null, so IsSecure cannot bypass the check
        /// and ServiceHelper.GetHttpHeaders supplies the headers.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalEntradaCondicaoPagamentoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
