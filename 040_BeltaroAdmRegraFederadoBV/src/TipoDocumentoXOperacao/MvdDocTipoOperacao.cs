/*
 * Four authorization attributes guard update, insert, delete and query on MvdDocTipoOperacao, and
 * they differ only in the AuthorizationType they pass on. Each check first looks for a
 * TipoDocumentoXOperacaoDomainService, either from its AuthorizationContext or from the field that
 * its Authorize method fills before calling the check with a null context. A service flagged
 * IsSecure is allowed at once. Otherwise the HTTP headers are taken from that service, or from
 * ServiceHelper when no service was found, and BeltaroAutorization.ValidateAuthorization decides
 * using those headers and a fixed resource key, whose result is returned unchanged.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using Beltaro.Federado.BM;
using Beltaro.Tools;
using System.Security.Principal;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao
{
    #region Custom Authorization Attributes
    
    /// <summary>
    /// This is the update check: the framework calls IsAuthorized with a context, while code can
    /// call Authorize directly instead.
    /// </summary>
    public class MvdDocTipoOperacaoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    // The service comes from this check's own context; without a context (as from
		    // Authorize) the one Authorize stored is used.
		    var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoDocumentoXOperacaoDomainService)) as TipoDocumentoXOperacaoDomainService;
            // IsSecure short-circuits the check, so no headers are read and no validation call is
            // made. A null service, for example when the cast of what GetService returns fails,
            // falls through to the header check.
            if ((domainService != null && domainService.IsSecure))
            {
               return AuthorizationResult.Allowed;
            }

            #region Recupera HttpHeaders da instância de DomainService
            // With no service, the headers come from ServiceHelper, so Authorize() called with its
            // default null argument still validates against the headers ServiceHelper provides.
            var headers = (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            #endregion

            // The resource key has three '#'-separated parts: an assembly-style name, the
            // namespace, and the full type name of MvdDocTipoOperacao. The other three attributes
            // pass the same key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao.MvdDocTipoOperacao", headers);
        }

        /// <summary>
        /// This field is set only by Authorize and read only when the context is null. It stays on
        /// the attribute instance after the call, so a later null-context check on the same
        /// instance sees the last service passed.
        /// </summary>
        private TipoDocumentoXOperacaoDomainService _domainService = null;
        
        /// <summary>
        /// The field is written before IsAuthorized runs because the null context is what makes the
        /// check read it. For example, Authorize(service) with service.IsSecure true returns
        /// Allowed without touching any headers.
        /// </summary>
        public AuthorizationResult Authorize(TipoDocumentoXOperacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    public class MvdDocTipoOperacaoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    // Only the AuthorizationType differs, which is Insert here. The service comes from
		    // this check's own context; without a context (as from Authorize) the one Authorize
		    // stored is used.
		    var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoDocumentoXOperacaoDomainService)) as TipoDocumentoXOperacaoDomainService;
            if ((domainService != null && domainService.IsSecure))
            {
               return AuthorizationResult.Allowed;
            }

            #region Recupera HttpHeaders da instância de DomainService
            var headers = (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            #endregion

            // This check passes the same key as the update check; only the Insert type
            // distinguishes this decision.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao.MvdDocTipoOperacao", headers);
        }

        private TipoDocumentoXOperacaoDomainService _domainService = null;
        
        public AuthorizationResult Authorize(TipoDocumentoXOperacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    public class MvdDocTipoOperacaoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    // Only the AuthorizationType differs, which is Delete here. The service comes from
		    // this check's own context; without a context (as from Authorize) the one Authorize
		    // stored is used.
		    var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoDocumentoXOperacaoDomainService)) as TipoDocumentoXOperacaoDomainService;
            if ((domainService != null && domainService.IsSecure))
            {
               return AuthorizationResult.Allowed;
            }

            #region Recupera HttpHeaders da instância de DomainService
            var headers = (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            #endregion

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao.MvdDocTipoOperacao", headers);

        }

        /// <summary>
        /// As in the update attribute, this is per-instance state, so each attribute keeps its own
        /// stored service.
        /// </summary>
        private TipoDocumentoXOperacaoDomainService _domainService = null;
        
        public AuthorizationResult Authorize(TipoDocumentoXOperacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class MvdDocTipoOperacaoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    // Only the AuthorizationType differs, which is Query here. The service comes from
		    // this check's own context; without a context (as from Authorize) the one Authorize
		    // stored is used.
		    var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TipoDocumentoXOperacaoDomainService)) as TipoDocumentoXOperacaoDomainService;
            if ((domainService != null && domainService.IsSecure))
            {
               return AuthorizationResult.Allowed;
            }

            #region Recupera HttpHeaders da instância de DomainService
            var headers = (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            #endregion

            // Queries go through the same path as writes, so a secure service also skips
            // validation for queries.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao.MvdDocTipoOperacao", headers);
        }

        private TipoDocumentoXOperacaoDomainService _domainService = null;
        
        /// <summary>
        /// Passing no argument stores null, which overwrites any service kept from an earlier call.
        /// </summary>
        public AuthorizationResult Authorize(TipoDocumentoXOperacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    #endregion
}
