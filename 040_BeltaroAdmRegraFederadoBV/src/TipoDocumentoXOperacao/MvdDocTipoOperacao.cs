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
    /// Authorization for updates of MvdDocTipoOperacao. The Insert, Delete and Query attributes
    /// below repeat this exact logic, and differ only in the AuthorizationType they pass.
    /// </summary>
    public class MvdDocTipoOperacaoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    // The domain service is resolved once and cached in the field. Once it is set, later
		    // calls reuse it, even when they bring a different authorization context.
		    if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TipoDocumentoXOperacaoDomainService)) as TipoDocumentoXOperacaoDomainService;
            // When the service runs in secure mode, access is allowed without looking at the
            // headers.
            if ((_domainService != null && _domainService.IsSecure))
            {
               return AuthorizationResult.Allowed;
            }

            #region Recupera HttpHeaders da instância de DomainService
            // When no domain service is available, for example if Authorize was called with null,
            // the headers come from ServiceHelper instead of the service instance.
            var headers = (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers;
            #endregion

            // The resource string joins the assembly, namespace and full type name with '#'. It
            // must match the key the authorization store uses for this entity, so renaming the
            // type or namespace means updating it here.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao.MvdDocTipoOperacao", headers);
        }

        private TipoDocumentoXOperacaoDomainService _domainService = null;
        
        /// <summary>
        /// Entry point for calling the check directly. It ignores the principal and relies only on
        /// the secure flag or the headers.
        /// </summary>
        public AuthorizationResult Authorize(TipoDocumentoXOperacaoDomainService domainService = null)
        {
            // This overwrites any cached service, and with null the check falls back to
            // ServiceHelper headers. The field lives on the attribute instance, so concurrent
            // callers sharing that instance see each other's service.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    public class MvdDocTipoOperacaoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    // Same caching as in the update attribute. Only the AuthorizationType differs, which
		    // is Insert here.
		    if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TipoDocumentoXOperacaoDomainService)) as TipoDocumentoXOperacaoDomainService;
            if ((_domainService != null && _domainService.IsSecure))
            {
               return AuthorizationResult.Allowed;
            }

            #region Recupera HttpHeaders da instância de DomainService
            var headers = (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers;
            #endregion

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
		    // Same caching as in the update attribute. Only the AuthorizationType differs, which
		    // is Delete here.
		    if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TipoDocumentoXOperacaoDomainService)) as TipoDocumentoXOperacaoDomainService;
            if ((_domainService != null && _domainService.IsSecure))
            {
               return AuthorizationResult.Allowed;
            }

            #region Recupera HttpHeaders da instância de DomainService
            var headers = (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers;
            #endregion

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao.MvdDocTipoOperacao", headers);

        }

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
		    // Same caching as in the update attribute. Only the AuthorizationType differs, which
		    // is Query here.
		    if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TipoDocumentoXOperacaoDomainService)) as TipoDocumentoXOperacaoDomainService;
            if ((_domainService != null && _domainService.IsSecure))
            {
               return AuthorizationResult.Allowed;
            }

            #region Recupera HttpHeaders da instância de DomainService
            var headers = (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers;
            #endregion

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao.MvdDocTipoOperacao", headers);
        }

        private TipoDocumentoXOperacaoDomainService _domainService = null;
        
        public AuthorizationResult Authorize(TipoDocumentoXOperacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    #endregion
}
