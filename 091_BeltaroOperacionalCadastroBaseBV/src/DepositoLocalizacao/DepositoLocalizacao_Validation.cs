using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao
{
    /// <summary>
    /// The four attributes below differ only in AuthorizationType and comment text; keep them in
    /// step when changing one.
    /// </summary>
    public class StkLocalizacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private DepositoLocalizacaoDomainService _domainService = null;

                /// <summary>
        /// Valida se a entidade tem autorização para ser editada.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(DepositoLocalizacaoDomainService)) as DepositoLocalizacaoDomainService;

            // A domain service marked IsSecure skips the permission check entirely; a null service
            // never takes this path.
            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // The resource key joins assembly, namespace and entity with '#'; headers come from
            // the service if present, otherwise from the current HTTP request.
            return global::Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao#Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

         /// <summary>
        /// Sobrecarga de método para validar  se a entidade tem autorização para ser editada.
        /// </summary>
        public AuthorizationResult Authorize(DepositoLocalizacaoDomainService domainService = null)
        {
            this._domainService = domainService;
            // Passes null principal and context; the base class is bypassed, so only the service
            // or HTTP headers decide.
            return this.IsAuthorized(null, null);
        }
    }

public class StkLocalizacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DepositoLocalizacaoDomainService _domainService = null;

                /// <summary>
        /// Valida se a entidade tem autorização para ser inserida.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(DepositoLocalizacaoDomainService)) as DepositoLocalizacaoDomainService;

            // Trusted services are allowed to insert without consulting the permission store.
            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Insert permission is checked against the same StkLocalizacao resource key as update,
            // delete and query.
            return global::Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao#Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

         /// <summary>
        /// Sobrecarga de método para validar  se a entidade tem autorização para ser inserida.
        /// </summary>
        public AuthorizationResult Authorize(DepositoLocalizacaoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

public class StkLocalizacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DepositoLocalizacaoDomainService _domainService = null;

                /// <summary>
        /// Valida se a entidade tem autorização para ser excluida.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(DepositoLocalizacaoDomainService)) as DepositoLocalizacaoDomainService;

            // Trusted services skip the delete permission check.
            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Delete permission uses AuthorizationType.Delete on the shared StkLocalizacao
            // resource key.
            return global::Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao#Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

         /// <summary>
        /// Sobrecarga de método para validar  se a entidade tem autorização para ser excluida.
        /// </summary>
        public AuthorizationResult Authorize(DepositoLocalizacaoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

public class StkLocalizacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DepositoLocalizacaoDomainService _domainService = null;

                /// <summary>
        /// Valida se a entidade tem autorização ser visualizada.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(DepositoLocalizacaoDomainService)) as DepositoLocalizacaoDomainService;

            // Trusted services may always query, regardless of user permissions.
            if (domainService != null && domainService.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Query permission governs viewing StkLocalizacao records.
            return global::Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao#Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao.StkLocalizacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

         /// <summary>
        /// Sobrecarga de método para validar  se a entidade tem autorização ser visualizada.
        /// </summary>
        public AuthorizationResult Authorize(DepositoLocalizacaoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
