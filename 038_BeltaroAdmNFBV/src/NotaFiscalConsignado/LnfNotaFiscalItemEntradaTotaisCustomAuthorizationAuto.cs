/*
 * Three authorization attributes gate insert, delete and query of LnfNotaFiscalItemEntradaTotais,
 * and they differ only in the AuthorizationType passed on. Each IsAuthorized gets a
 * NotaFiscalConsignadoDomainService either from the authorization context or, when the context is
 * null, from a field that Authorize fills. A service reporting IsSecure is allowed at once.
 * Otherwise BeltaroAutorization.ValidateAuthorization decides, using the service's headers or,
 * when there is no service, the current HTTP headers. Authorize lets code run the check directly,
 * without a context.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    public class LnfNotaFiscalItemEntradaTotaisInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;
            // An IsSecure service returns Allowed right away, so no headers are read and
            // ValidateAuthorization is not called.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // When no service is found, as after Authorize() with no argument,
            // ServiceHelper.GetHttpHeaders() supplies the headers. The resource key is the same in
            // all three classes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Inserir, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaTotais", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            // This must be stored before the call below, because a null context makes IsAuthorized
            // read this field. It stays set on the instance for any later null-context check.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Holds the service between Authorize and IsAuthorized; it is null until Authorize passes
        /// one.
        /// </summary>
        private NotaFiscalConsignadoDomainService _domainService = null;
    }
    public class LnfNotaFiscalItemEntradaTotaisDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same flow as insert, checked as AuthorizationType.Deletar.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Deletar, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaTotais", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalConsignadoDomainService _domainService = null;
    }
    public class LnfNotaFiscalItemEntradaTotaisQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same flow, checked as AuthorizationType.Consultar for reads.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consultar, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaTotais", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private NotaFiscalConsignadoDomainService _domainService = null;
    }
}
