/*
 * Defines authorization attributes for the event and item-evento entities, one class per entity
 * and operation, each doing the same check with a different AuthorizationType. The framework can
 * trigger a check by calling IsAuthorized with a context that holds the domain service. The domain
 * service's guard can also trigger one by calling Authorize, which stores the service and then
 * calls IsAuthorized with no context. A service already marked IsSecure is allowed at once;
 * otherwise BeltaroAutorization.ValidateAuthorization decides from the operation type, a key
 * string and the request headers.
 */
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    public class LnfNotaFiscalEventoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and read only when IsAuthorized gets no context; the domain
        /// service builds a new attribute for each guard, so a stored service does not carry over
        /// between those checks.
        /// </summary>
        private CadastroEventoNfeDomainService _domainService = null;

        // Verifica se o usuário autenticado possui autorização para alteração da entidade LnfNotaFiscalEvento.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroEventoNfeDomainService)) as CadastroEventoNfeDomainService;
            // An IsSecure service means an earlier check in the same service instance already
            // succeeded, so the result is Allowed without calling the validator.
            if ((domainService != null) && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Headers come from the domain service when one was found, or else from
            // ServiceHelper.GetHttpHeaders(), and go to the validator with the Update type and the
            // key string.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CadastroEventoNfe#Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// With no argument the stored service is null, so the IsSecure shortcut is skipped and the
        /// headers come from ServiceHelper.GetHttpHeaders(); with a service, its IsSecure flag and
        /// Headers are used.
        /// </summary>
        public AuthorizationResult Authorize(CadastroEventoNfeDomainService domainService=null)
        {
           this._domainService = domainService;
           return IsAuthorized(null, null);
        }
    }

    public class LnfNotaFiscalEventoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroEventoNfeDomainService _domainService = null;

        // Verifica se o usuário autenticado possui autorização para inclusão em LnfNotaFiscalEvento.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroEventoNfeDomainService)) as CadastroEventoNfeDomainService;
            if ((domainService != null) && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Identical to the update check except that AuthorizationType.Insert is validated.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CadastroEventoNfe#Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroEventoNfeDomainService domainService=null)
        {
           this._domainService = domainService;
           return IsAuthorized(null, null);
        }
    }

    public class LnfNotaFiscalEventoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroEventoNfeDomainService _domainService = null;

        // Verifica se o usuário autenticado possui autorização para remoção da entidade LnfNotaFiscalEvento.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroEventoNfeDomainService)) as CadastroEventoNfeDomainService;
            if ((domainService != null) && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Delete differs from the update and insert checks only in passing
            // AuthorizationType.Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CadastroEventoNfe#Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroEventoNfeDomainService domainService=null)
        {
           this._domainService = domainService;
           return IsAuthorized(null, null);
        }
    }

    public class LnfNotaFiscalEventoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroEventoNfeDomainService _domainService = null;

        // Verifica se o usuário autenticado possui autorização para consulta da entidade LnfNotaFiscalEvento.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroEventoNfeDomainService)) as CadastroEventoNfeDomainService;
            if ((domainService != null) && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Query permission is validated against the same key string as the write checks for
            // LnfNotaFiscalEvento.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CadastroEventoNfe#Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroEventoNfeDomainService domainService=null)
        {
           this._domainService = domainService;
           return IsAuthorized(null, null);
        }
    }

    public class LnfNotaFiscalItemEventoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroEventoNfeDomainService _domainService = null;

        // Verifica se o usuário autenticado possui autorização para alteração da entidade LnfNotaFiscalItemEvento.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroEventoNfeDomainService)) as CadastroEventoNfeDomainService;
            if ((domainService != null) && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The item-evento checks pass the same key string as the LnfNotaFiscalEvento checks,
            // so their permissions are looked up under that key, with only the AuthorizationType
            // telling the operations apart.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CadastroEventoNfe#Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroEventoNfeDomainService domainService=null)
        {
           this._domainService = domainService;
           return IsAuthorized(null, null);
        }
    }

    public class LnfNotaFiscalItemEventoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroEventoNfeDomainService _domainService = null;

        // Verifica se o usuário autenticado possui autorização para inclusão em LnfNotaFiscalItemEvento.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroEventoNfeDomainService)) as CadastroEventoNfeDomainService;
            if ((domainService != null) && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Item inserts are validated as AuthorizationType.Insert against that shared key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CadastroEventoNfe#Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroEventoNfeDomainService domainService=null)
        {
           // Each Authorize call overwrites the stored service, so one instance reused across
           // calls checks against the last service given.
           this._domainService = domainService;
           return IsAuthorized(null, null);
        }
    }
}
