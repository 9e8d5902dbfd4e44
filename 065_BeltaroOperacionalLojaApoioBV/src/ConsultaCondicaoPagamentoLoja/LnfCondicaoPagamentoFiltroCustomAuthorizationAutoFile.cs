/*
 * Four authorization attributes guard LnfCondicaoPagamentoFiltro records, one each for update,
 * insert, delete and query, and they differ only in the AuthorizationType they send. The hosting
 * framework calls IsAuthorized with an authorization context and takes the domain service from it.
 * Server code instead calls Authorize(service), which stores the service in the instance field and
 * then calls IsAuthorized(null, null), so the stored value is read back. In both paths a service
 * already marked IsSecure is allowed at once. Otherwise BeltaroAutorization.ValidateAuthorization
 * decides, using the service's Headers or, with no service, the current HTTP request's headers.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Business.Common;

namespace Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja
{
    /// <summary>
    /// Update permission for LnfCondicaoPagamentoFiltro records. The resource key lists assembly, namespace
    /// and type separated by '#', and must match the key the central authorization expects.
    /// </summary>
    public class LnfCondicaoPagamentoFiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and read only when IsAuthorized gets no context. It stays on
        /// the attribute instance between calls, so the last service passed in is what a
        /// context-less check uses.
        /// </summary>
        ConsultaCondicaoPagamentoLojaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaCondicaoPagamentoLojaDomainService)) as ConsultaCondicaoPagamentoLojaDomainService;
            // An IsSecure service short-circuits to Allowed without the central check. Otherwise
            // Update is validated against the resource key, with the service's Headers or, when no
            // service was found, the headers read by ServiceHelper.GetHttpHeaders.
            return domainService != null && domainService.IsSecure ?
                AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja#Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja.LnfCondicaoPagamentoFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Server-side entry point. With the default null argument no service is stored, IsSecure
        /// cannot apply, and the central check always runs with the current HTTP request's headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaCondicaoPagamentoLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            // Passing no principal and no context makes IsAuthorized take the service stored on
            // the line above, so the store must come first.
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Same flow as the update attribute, validated as AuthorizationType.Insert against the same
    /// resource key.
    /// </summary>
    public class LnfCondicaoPagamentoFiltroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        ConsultaCondicaoPagamentoLojaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaCondicaoPagamentoLojaDomainService)) as ConsultaCondicaoPagamentoLojaDomainService;
            // As in the update check: IsSecure allows directly, otherwise the Insert request goes
            // to the central validation with service or request headers.
            return domainService != null && domainService.IsSecure ?
                AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja#Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja.LnfCondicaoPagamentoFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the optional service, then checks without a context so the stored service is the
        /// one used.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaCondicaoPagamentoLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Same flow as the update attribute, validated as AuthorizationType.Delete against the same
    /// resource key.
    /// </summary>
    public class LnfCondicaoPagamentoFiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        ConsultaCondicaoPagamentoLojaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaCondicaoPagamentoLojaDomainService)) as ConsultaCondicaoPagamentoLojaDomainService;
            // IsSecure allows directly; otherwise Delete is validated with the service's or the
            // request's headers.
            return domainService != null && domainService.IsSecure ?
                AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja#Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja.LnfCondicaoPagamentoFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaCondicaoPagamentoLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Same flow as the update attribute, validated as AuthorizationType.Query; the query methods
    /// of the service call Authorize on it.
    /// </summary>
    public class LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        ConsultaCondicaoPagamentoLojaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaCondicaoPagamentoLojaDomainService)) as ConsultaCondicaoPagamentoLojaDomainService;
            // IsSecure allows directly; otherwise Query is validated with the service's or the
            // request's headers.
            return domainService != null && domainService.IsSecure ?
                AuthorizationResult.Allowed : 
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja#Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja.LnfCondicaoPagamentoFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the optional service, then checks without a context so the stored service is the
        /// one used.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaCondicaoPagamentoLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

}
