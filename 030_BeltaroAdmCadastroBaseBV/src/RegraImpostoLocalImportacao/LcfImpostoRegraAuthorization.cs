/*
 * Gates reading, inserting, updating and deleting the tax-rule entity through four attribute
 * classes built on one pattern. Each class resolves the domain service in one of two ways: from
 * the framework's authorization context, or, when called directly through Authorize, from a field
 * set just before. A service flagged IsSecure is allowed at once. Otherwise the platform's
 * permission check runs with the operation type and the entity's full path, using the service's
 * headers or, with no service, the current HTTP request's headers. Authorize stores the field and
 * then calls IsAuthorized in the same call, so the field is always set before it is read on that
 * path.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao
{
    // The per-operation authorizations of the screen's rule view, written like its Regra_LISTA ones: a secured
    // service passes, otherwise the caller's permission on the rule view decides.
    public class LcfImpostoRegraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service handed to Authorize; it is read only when IsAuthorized runs without a
        /// context, and it stays set on this instance until the next Authorize call.
        /// </summary>
        private RegraImpostoLocalImportacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the field is ignored, and a missing service or one of the wrong type
            // becomes null through the as cast; without a context, the field is used, and it may
            // also be null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoLocalImportacaoDomainService)) as RegraImpostoLocalImportacaoDomainService;
            // Reads are checked as AuthorizationType.Entity, not as a separate query type; a null
            // service skips the IsSecure shortcut and takes its headers from ServiceHelper
            // instead.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Entity, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code outside the attribute pipeline run the check with an explicit service; passing
        /// none makes the check use the current request's HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(RegraImpostoLocalImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null, so IsAuthorized takes the branch that reads the field just
            // stored.
            return IsAuthorized(null, null);
        }
    }

    public class LcfImpostoRegraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RegraImpostoLocalImportacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoLocalImportacaoDomainService)) as RegraImpostoLocalImportacaoDomainService;
            // Same flow as the read check, but with AuthorizationType.Insert.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RegraImpostoLocalImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LcfImpostoRegraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RegraImpostoLocalImportacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoLocalImportacaoDomainService)) as RegraImpostoLocalImportacaoDomainService;
            // Same flow, with AuthorizationType.Update.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RegraImpostoLocalImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LcfImpostoRegraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RegraImpostoLocalImportacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoLocalImportacaoDomainService)) as RegraImpostoLocalImportacaoDomainService;
            // Same flow, with AuthorizationType.Delete; the entity path is still the tax-rule one,
            // not Regra_LISTA.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RegraImpostoLocalImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
