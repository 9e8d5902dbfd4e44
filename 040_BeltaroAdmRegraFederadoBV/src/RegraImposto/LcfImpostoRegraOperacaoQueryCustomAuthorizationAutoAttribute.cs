/*
 * Decides whether reading the tax rule entity (LcfImpostoRegra) is allowed, asking for the Read
 * permission. It resolves the RegraImpostoDomainService from the authorization context when one is
 * given, and otherwise from the field Authorize sets just before it calls the check with both
 * arguments null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Federado.BM;
using Beltaro.Tools;
using Beltaro.Adm.Regra.Federado.BV;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Beltaro.Adm.Regra.Federado.BV.RegraImposto;
using Beltaro.Administrativo.BM;
using System.Security.Principal;
using Beltaro.Business.Tools;
using RegraImpostoEntity = Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra;
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    public class LcfImpostoRegraOperacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// override of default method IsAuthorized
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult
        IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoDomainService)) as RegraImpostoDomainService;
            // Allowed without a further check when the service is IsSecure; otherwise the Read
            // check uses the service's headers, or ServiceHelper.GetHttpHeaders when the service
            // is null.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization
                    .ValidateAuthorization(AuthorizationType.Read, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.RegraImposto#Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        RegraImpostoDomainService _domainService = null;

        public AuthorizationResult Authorize(RegraImpostoDomainService domainService = null)
        {
            _domainService = domainService;
            // The principal argument is never read by the check, so null is passed for it; the
            // null context selects the stored service.
            return IsAuthorized(null, null);
        }
    }
}
