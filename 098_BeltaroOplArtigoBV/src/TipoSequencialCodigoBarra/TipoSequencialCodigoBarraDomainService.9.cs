/*
 * Guards the update, insert, delete and query operations of the barcode-sequence entity with four
 * AuthorizationAttribute subclasses that differ only in the AuthorizationType they request. The
 * framework calls IsAuthorized with a context, and the TipoSequencialCodigoBarraDomainService is
 * fetched from that context. Code can instead call Authorize, which stores a service on the
 * attribute and runs the same check with a null context. A service whose IsSecure is true is
 * allowed at once. Otherwise BeltaroAutorization.ValidateAuthorization decides, given the
 * operation kind, a '#'-joined resource key and headers taken from the service or, without one,
 * from ServiceHelper.GetHttpHeaders().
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
using Beltaro.Opl.Artigo.BV;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.Configuracao;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra
{
    #region Autorizações de Serviço: TbcSequencialCodigoBarraUpdateCustomAuthorizationAutoAttribute
    /// <summary>
    /// Classe de validação de permissão para serviços: UpdateTbcSequencialCodigoBarra.
    /// </summary>
    public class TbcSequencialCodigoBarraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Runs the Update check for this attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoSequencialCodigoBarraDomainService)) as TipoSequencialCodigoBarraDomainService;
            
            // A secure service returns Allowed before any headers are read or the permission
            // lookup runs; a null service never takes this branch.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The concatenation gives
            // Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra#Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra,
            // the same key the TbcTipoSequencialCodigoBarra checks send, so one permission entry
            // answers for both entities.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Artigo.BV"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Runs the update check by hand; called with no argument, the stored service is null, so
        /// the lookup always runs with headers from ServiceHelper.
        /// </summary>
        public AuthorizationResult Authorize(TipoSequencialCodigoBarraDomainService domainService = null)
        {
            // Stored before the call because IsAuthorized reads this field only when the context
            // is null; it stays set after the method returns.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private TipoSequencialCodigoBarraDomainService _domainService = null;
    }
    #endregion

    #region Autorizações de Serviço: TbcSequencialCodigoBarraInsertCustomAuthorizationAutoAttribute
    /// <summary>
    /// Classe de validação de permissão para serviços: InsertIntoTbcSequencialCodigoBarra.
    /// </summary>
    public class TbcSequencialCodigoBarraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Insert check: same service resolution, IsSecure bypass and resource key as the update
        /// check, requesting AuthorizationType.Insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The 'as' cast gives null when the context holds no such service or one of another
            // type, which sends the check on to the permission lookup.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoSequencialCodigoBarraDomainService)) as TipoSequencialCodigoBarraDomainService;
            
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Artigo.BV"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(TipoSequencialCodigoBarraDomainService domainService = null)
        {
            // Overwrites whatever an earlier Authorize call left on this instance, including with
            // null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Holds the last service passed to Authorize; framework calls that supply a context ignore
        /// it.
        /// </summary>
        private TipoSequencialCodigoBarraDomainService _domainService = null;
    }
    #endregion

    #region Autorizações de Serviço: TbcSequencialCodigoBarraDeleteCustomAuthorizationAutoAttribute
    /// <summary>
    /// Classe de validação de permissão para serviços: DeleteFromTbcSequencialCodigoBarra.
    /// </summary>
    public class TbcSequencialCodigoBarraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete check, matching the others apart from AuthorizationType.Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoSequencialCodigoBarraDomainService)) as TipoSequencialCodigoBarraDomainService;
            
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Example: a non-secure service sends (Delete, key, service.Headers); with no service
            // the call becomes (Delete, key, ServiceHelper.GetHttpHeaders()).
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Artigo.BV"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(TipoSequencialCodigoBarraDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private TipoSequencialCodigoBarraDomainService _domainService = null;
    }
    #endregion

    #region Autorizações de Serviço: TbcSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute
    /// <summary>
    /// Classe de validação de permissão para serviços: Tbcs_Sequencial_Codigo_Barra.
    /// </summary>
    public class TbcSequencialCodigoBarraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query check guarding reads; it requests AuthorizationType.View.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoSequencialCodigoBarraDomainService)) as TipoSequencialCodigoBarraDomainService;
            
            // Reads are bypassed by IsSecure the same way as writes.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.View, "Beltaro.Opl.Artigo.BV"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra"+"#"+"Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra.TbcTipoSequencialCodigoBarra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(TipoSequencialCodigoBarraDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null; IsAuthorized never reads the principal argument, so nothing
            // from it is passed to the lookup.
            return IsAuthorized(null, null);
        }

        private TipoSequencialCodigoBarraDomainService _domainService = null;
    }
    #endregion


}
