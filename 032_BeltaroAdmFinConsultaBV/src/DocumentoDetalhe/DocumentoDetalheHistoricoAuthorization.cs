/*
 * Four authorization attributes guard the update, insert, delete and query operations on
 * DocumentoDetalhe historico data. They differ only in the AuthorizationType they pass on. Each
 * one resolves a DocumentoDetalheDomainService and allows the request at once when that service
 * reports IsSecure. Otherwise it hands the decision to BeltaroAutorization.ValidateAuthorization
 * with a fixed resource string and the request headers. Authorize lets callers outside the RIA
 * pipeline run the same check: it stores a service in the instance field and then calls
 * IsAuthorized with no context.
 */
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe;

    
namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{   
    /// <summary>
    /// Checks Update rights.
    /// </summary>
    public class DocumentoHistoricoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Read only when IsAuthorized gets a null context; it keeps the service last given to
        /// Authorize, or null, until the next Authorize call.
        /// </summary>
        private DocumentoDetalheDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
			// An IsSecure service ends the check here, so no headers are read and no validation
			// call is made.
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// Headers come from the resolved service; when there is none, including when the
			// context holds no DocumentoDetalheDomainService and the as cast yields null, they
			// come from ServiceHelper.GetHttpHeaders instead.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Direct entry point for code outside the RIA pipeline.
        /// </summary>
        public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
        {   
            // The field must be set before the call, because a null context makes IsAuthorized
            // read it; calling with no argument clears it, so the check falls back to
            // ServiceHelper headers.
            _domainService = domainService;
            // The principal argument is never used by IsAuthorized, so passing null for it changes
            // nothing.
            return IsAuthorized(null, null);
        } 
    }   	
    
    /// <summary>
    /// Insert maps to AuthorizationType.Create rather than to a type named Insert.
    /// </summary>
    public class DocumentoHistoricoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DocumentoDetalheDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// Same resource string as the update check; only the AuthorizationType differs.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Same flow as the update attribute's Authorize: the argument replaces the stored service
        /// before the check runs.
        /// </summary>
        public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
        {   
            _domainService = domainService;
            return IsAuthorized(null, null);
        } 
    }   	
    
    /// <summary>
    /// Checks Delete rights, resolving the service and headers the same way as the other
    /// attributes.
    /// </summary>
    public class DocumentoHistoricoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DocumentoDetalheDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
        {   
            _domainService = domainService;
            return IsAuthorized(null, null);
        } 
    }   	
    
    /// <summary>
    /// Checks Query rights, used for reads.
    /// </summary>
    public class DocumentoHistoricoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DocumentoDetalheDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// The resource string is identical in all four checks, so which check runs is decided
			// only by the AuthorizationType passed here.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
        {   
            _domainService = domainService;
            return IsAuthorized(null, null);
        } 
    }   	
}
