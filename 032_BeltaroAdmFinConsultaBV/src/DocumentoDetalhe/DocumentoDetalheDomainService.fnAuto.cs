/*
 * Decides whether a caller may alter, insert, remove or view DocumentoDetalhe records, with one
 * authorization attribute per operation and identical logic in each. Each attribute finds the
 * domain service, either from the framework's authorization context or from the one handed to its
 * public Authorize method. A service flagged IsSecure is allowed outright. Otherwise the decision
 * goes to BeltaroAutorization.ValidateAuthorization with the operation type, a fixed resource key
 * and the request headers. All four attributes pass that same resource key and differ only in the
 * AuthorizationType they pass.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;

using Beltaro.Financeiro.BM;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    /// <summary>
    /// Guards the Alter operation; its checks are the same as the other three attributes.
    /// </summary>
    public class DocumentoMovUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Filled only by Authorize and read only when IsAuthorized runs without a context. It
        /// stays set after the call returns until the next Authorize call replaces it.
        /// </summary>
        private DocumentoDetalheDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;

            // A null service skips the IsSecure shortcut and goes to the external check. The
            // headers then come from ServiceHelper.GetHttpHeaders instead of the service's own
            // Headers.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
            	return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Alter, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run the Alter check directly. Passing no service makes the decision rest on
        /// the current HTTP headers alone.
        /// </summary>
        public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
        {
            _domainService = domainService;
            // The null context sends IsAuthorized to the service just stored in the field.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards the Insert operation, passing AuthorizationType.Insert to the external check.
    /// </summary>
    public class DocumentoMovInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DocumentoDetalheDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
            	return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same flow as the Alter Authorize, with the Insert operation type.
        /// </summary>
        public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards the Remove operation, passing AuthorizationType.Remove to the external check.
    /// </summary>
    public class DocumentoMovDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DocumentoDetalheDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
            	return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Remove, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same flow as the Alter Authorize, with the Remove operation type.
        /// </summary>
        public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Guards queries, passing AuthorizationType.View to the external check.
    /// </summary>
    public class DocumentoMovQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DocumentoDetalheDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
            	return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.View, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same flow as the Alter Authorize, with the View operation type.
        /// </summary>
        public AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
