/*
 * Four attribute classes control update, insert, delete and query access to input-operation CFOP
 * rules, and they differ only in the AuthorizationType they pass. Each check first finds a
 * CfopOperacaoEntradaDomainService, either from the authorization context or from the field that
 * Authorize fills. If that service reports IsSecure, the check allows the call at once. Otherwise
 * it passes the resource key and the request headers to BeltaroAutorization.ValidateAuthorization,
 * which gives the result.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
namespace Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada
{
    /// <summary>
    /// Decides whether the caller may update input-operation CFOP rules.
    /// </summary>
    public class LcfCfopOperacaoEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize so that IsAuthorized can read it when it is called
        /// with a null context. It keeps the last value passed until the next Authorize call
        /// replaces it.
        /// </summary>
        private CfopOperacaoEntradaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CfopOperacaoEntradaDomainService)) as CfopOperacaoEntradaDomainService;

            // The result is Allowed only when a service was found and its IsSecure is true. A
            // missing service, or IsSecure false, goes on to ValidateAuthorization. Headers come
            // from the service when there is one, otherwise from ServiceHelper.GetHttpHeaders.
            // Example: Authorize(null) leaves a null service, so the update check runs with
            // ServiceHelper's HTTP headers.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed :
            BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada#Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada.LcfCfopOperacaoEntrada", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));

        }
        /// <summary>
        /// Direct entry point outside attribute evaluation. With a null argument, the service
        /// field stays null and the HTTP headers are used.
        /// </summary>
        public AuthorizationResult Authorize(CfopOperacaoEntradaDomainService domainService = null)
        {
            // The field must be set first, because IsAuthorized gets no context here and reads the
            // service only from this field.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert version of the update check, with the same service lookup and resource key but
    /// AuthorizationType.Insert.
    /// </summary>
    public class LcfCfopOperacaoEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CfopOperacaoEntradaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // The as cast gives null when the context supplies no service or a service of another
            // type, and then ValidateAuthorization runs with the HTTP headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CfopOperacaoEntradaDomainService)) as CfopOperacaoEntradaDomainService;

            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed :
             BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada#Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada.LcfCfopOperacaoEntrada", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));


        }
        /// <summary>
        /// Stores the service, which may be null, then runs the check with no principal and no
        /// context.
        /// </summary>
        public AuthorizationResult Authorize(CfopOperacaoEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete version, where only AuthorizationType.Delete differs from the other three checks.
    /// </summary>
    public class LcfCfopOperacaoEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CfopOperacaoEntradaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CfopOperacaoEntradaDomainService)) as CfopOperacaoEntradaDomainService;

            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed :
             BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada#Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada.LcfCfopOperacaoEntrada", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));


        }
        public AuthorizationResult Authorize(CfopOperacaoEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query version, checked with AuthorizationType.Query against the same resource key.
    /// </summary>
    public class LcfCfopOperacaoEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CfopOperacaoEntradaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CfopOperacaoEntradaDomainService)) as CfopOperacaoEntradaDomainService;

            // Reads follow the same rule as writes: a secure service skips ValidateAuthorization
            // entirely.
            return !(domainService == null || !domainService.IsSecure) ? AuthorizationResult.Allowed :
             BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada#Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada.LcfCfopOperacaoEntrada", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));


        }
        public AuthorizationResult Authorize(CfopOperacaoEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
