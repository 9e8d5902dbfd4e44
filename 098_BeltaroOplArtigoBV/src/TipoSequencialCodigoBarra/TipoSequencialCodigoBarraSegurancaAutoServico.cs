/*
 * Applies the same permission scheme to the sequence-type entity TbcTipoSequencialCodigoBarra,
 * with separate AuthorizationAttribute classes for update, insert, delete and query that request
 * Update, Insert, Delete and View respectively. Each check resolves a
 * TipoSequencialCodigoBarraDomainService, either from the framework's authorization context or
 * from the instance stored by its Authorize method. When that service reports IsSecure the
 * operation is allowed without further checks. In every other case, including no service at all,
 * the verdict of BeltaroAutorization.ValidateAuthorization is returned unchanged. Key and header
 * source are shared by all four classes, so only the AuthorizationType tells them apart.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Web.Configuration;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Artigo.BV;
using Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.Configuracao;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra
{
    #region Autorizações de Serviço: TbcTipoSequencialCodigoBarraUpdateCustomAuthorizationAutoAttribute
    /// <summary>
    /// Classe de validação de permissão para serviços: UpdateTbcTipoSequencialCodigoBarra.
    /// </summary>
    public class TbcTipoSequencialCodigoBarraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Update check for the sequence type entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoSequencialCodigoBarraDomainService)) as TipoSequencialCodigoBarraDomainService;
            
            // IsSecure is read only on a resolved service; when resolution gives null, the null
            // test keeps this from throwing and the lookup below runs.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The first two key segments name module and namespace, the third the entity type; all
            // four checks in this file send exactly this string, varying only the
            // AuthorizationType.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Artigo.BV"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Manual entry point to the update check; pass the service whose IsSecure flag and headers
        /// should apply, or nothing to use the helper's headers.
        /// </summary>
        public AuthorizationResult Authorize(TipoSequencialCodigoBarraDomainService domainService = null)
        {
            _domainService = domainService;
            // A null context is what routes IsAuthorized to the field set just above; the
            // principal argument is unused.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private TipoSequencialCodigoBarraDomainService _domainService = null;
    }
    #endregion

    #region Autorizações de Serviço: TbcTipoSequencialCodigoBarraInsertCustomAuthorizationAutoAttribute
    /// <summary>
    /// Classe de validação de permissão para serviços: InsertIntoTbcTipoSequencialCodigoBarra.
    /// </summary>
    public class TbcTipoSequencialCodigoBarraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Insert check, otherwise identical to the update check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Without an authorization context the stored field is used even if it is null, in
            // which case no bypass applies.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoSequencialCodigoBarraDomainService)) as TipoSequencialCodigoBarraDomainService;
            
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Example: with a resolved service the call is (Insert, key, service.Headers); the
            // helper is consulted only when no service was resolved.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Artigo.BV"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(TipoSequencialCodigoBarraDomainService domainService = null)
        {
            // The store precedes the check; reversing the two lines would run the check against
            // the previous caller's service.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Survives between calls on the same attribute instance and is read only on context-less
        /// checks.
        /// </summary>
        private TipoSequencialCodigoBarraDomainService _domainService = null;
    }
    #endregion

    #region Autorizações de Serviço: TbcTipoSequencialCodigoBarraDeleteCustomAuthorizationAutoAttribute
    /// <summary>
    /// Classe de validação de permissão para serviços: DeleteFromTbcTipoSequencialCodigoBarra.
    /// </summary>
    public class TbcTipoSequencialCodigoBarraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete check; shares the resolution and key logic with its siblings.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoSequencialCodigoBarraDomainService)) as TipoSequencialCodigoBarraDomainService;
            
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Whatever ValidateAuthorization returns, allowed or denied, is handed back without
            // change.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Artigo.BV"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// As with the other Authorize methods, the default argument leads straight to the
        /// permission lookup.
        /// </summary>
        public AuthorizationResult Authorize(TipoSequencialCodigoBarraDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private TipoSequencialCodigoBarraDomainService _domainService = null;
    }
    #endregion

    #region Autorizações de Serviço: TbcTipoSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute
    /// <summary>
    /// Classe de validação de permissão para serviços: Tbcs_Tipo_Sequencial_Codigo_Barra.
    /// </summary>
    public class TbcTipoSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query check for the sequence-type entity, requesting AuthorizationType.View.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoSequencialCodigoBarraDomainService)) as TipoSequencialCodigoBarraDomainService;
            
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Read access uses the same key and header choice as the write checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.View, "Beltaro.Opl.Artigo.BV"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(TipoSequencialCodigoBarraDomainService domainService = null)
        {
            _domainService = domainService;
            // The stored service decides both the IsSecure bypass and which headers are sent.
            return IsAuthorized(null, null);
        }

        private TipoSequencialCodigoBarraDomainService _domainService = null;
    }
    #endregion


}
