using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Estoque.BV;
using Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    /// <summary>
    /// Authorizes updates on the StkRomaneio resource; the Insert, Delete and Query attributes
    /// below differ only in the AuthorizationType they pass.
    /// </summary>
    public class StkRomaneioNotasRetornoDevolucaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The domain service is cached in a field, so once set it is reused on every later
            // call to this attribute instance and never looked up again from the context.
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            // A domain service marked IsSecure is allowed without consulting the permission
            // service.
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;

            // With no domain service, the headers come from the current HTTP request; otherwise
            // the domain service's own Headers are used.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        /// <summary>
        /// Entry point for calling the check from code rather than through the attribute pipeline;
        /// passing null makes the check fall back to a context lookup, which finds nothing because
        /// the context is null.
        /// </summary>
        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            // Assigned before IsAuthorized runs so that the null-context call still sees this
            // service and does not overwrite it.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, for AuthorizationType.Insert.
    /// </summary>
    public class StkRomaneioNotasRetornoDevolucaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, for AuthorizationType.Delete.
    /// </summary>
    public class StkRomaneioNotasRetornoDevolucaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, for AuthorizationType.Query.
    /// </summary>
    public class StkRomaneioNotasRetornoDevolucaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
