using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Business.Common;

namespace Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja
{
    /// <summary>
    /// Update permission for LjvLojaAgrupamento records. The resource key lists assembly, namespace
    /// and type separated by '#', and must match the key the central authorization expects.
    /// </summary>
    public class LjvLojaAgrupamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        AgrupamentoLojaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A service found earlier on this instance is kept; the context is asked only when the
            // field is null. A null context or a service of another type leaves it null.
            _domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(AgrupamentoLojaDomainService)) as AgrupamentoLojaDomainService);
            // A service in trusted mode passes without asking the central authorization. With no
            // service, the check falls back to the current HTTP request's headers; otherwise the
            // service's own headers are sent.
            return _domainService != null && _domainService.IsSecure ?
                AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja#Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja.LjvLojaAgrupamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Lets code outside the RIA pipeline run the same check. Passing null clears any stored
        /// service, so the HTTP request headers are used.
        /// </summary>
        public AuthorizationResult Authorize(AgrupamentoLojaDomainService domainService = null)
        {
            // Overwrites the stored service, so this call is not affected by one stored by an
            // earlier call.
            this._domainService = domainService;
            // A null principal and context are enough, because the decision uses only the service
            // or the HTTP headers.
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Same rule as the update check, but for Insert.
    /// </summary>
    public class LjvLojaAgrupamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        AgrupamentoLojaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(AgrupamentoLojaDomainService)) as AgrupamentoLojaDomainService);
            return _domainService != null && _domainService.IsSecure ?
                AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja#Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja.LjvLojaAgrupamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(AgrupamentoLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Same rule as the update check, but for Delete.
    /// </summary>
    public class LjvLojaAgrupamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        AgrupamentoLojaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(AgrupamentoLojaDomainService)) as AgrupamentoLojaDomainService);
            return _domainService != null && _domainService.IsSecure ?
                AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja#Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja.LjvLojaAgrupamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(AgrupamentoLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Same rule as the update check, but for Query.
    /// </summary>
    public class LjvLojaAgrupamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        AgrupamentoLojaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(AgrupamentoLojaDomainService)) as AgrupamentoLojaDomainService);
            return _domainService != null && _domainService.IsSecure ?
                AuthorizationResult.Allowed : 
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja#Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja.LjvLojaAgrupamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(AgrupamentoLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

}
