/*
 * Four authorization attributes guard update, insert, delete and query on StkRomaneioItem; they
 * share one body and differ only in the AuthorizationType they pass. Each check finds the domain
 * service and returns Allowed at once when that service reports IsSecure. Otherwise it hands the
 * type, a fixed resource path and the request headers to
 * BeltaroAutorization.ValidateAuthorization. The framework calls IsAuthorized with a context,
 * while the public Authorize first stores a service in a field and then calls IsAuthorized with no
 * context, so that stored service is used.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

    /// <summary>
    /// Derives from AuthorizationAttribute, whose public Authorize(principal, context) calls this
    /// IsAuthorized override; the Authorize defined below is an overload with a different parameter
    /// list, not an override.
    /// </summary>
    public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           

            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoEstoqueDataDomainService)) as ConsultaSaldoEstoqueDataDomainService;

            // A secure service short-circuits the check, so no headers are read and
            // ValidateAuthorization is not called.
            if(domainService != null && domainService.IsSecure)
            return AuthorizationResult.Allowed;

            // Headers come from the service when one was found, and otherwise from
            // ServiceHelper.GetHttpHeaders; a context that yields no service of this type also
            // ends up here, since the as cast gives null.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        /// <summary>
        /// Written by Authorize and read only when IsAuthorized runs without a context; it keeps
        /// the last value passed in.
        /// </summary>
        private ConsultaSaldoEstoqueDataDomainService _domainService = null;

        /// <summary>
        /// Entry point for callers outside the RIA pipeline. With null, headers come from
        /// ServiceHelper.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaSaldoEstoqueDataDomainService domainService = null)
        {
            // This must happen before the call below, since IsAuthorized reads the field; passing
            // null here also clears a service stored by an earlier call.
            _domainService = domainService;

            // Null principal and null context: the check never uses the principal, and the null
            // context makes it use the stored service.
            return IsAuthorized(null, null);
        }
    }

    public class StkRomaneioItemInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoEstoqueDataDomainService)) as ConsultaSaldoEstoqueDataDomainService;

            // Same short-circuit as the update check; only AuthorizationType.Create differs below.
            if(domainService != null && domainService.IsSecure)
            return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsultaSaldoEstoqueDataDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaSaldoEstoqueDataDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoEstoqueDataDomainService)) as ConsultaSaldoEstoqueDataDomainService;

            if(domainService != null && domainService.IsSecure)
            return AuthorizationResult.Allowed;

            // Delete requests are checked with AuthorizationType.Delete against the same resource
            // path as the other three.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsultaSaldoEstoqueDataDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaSaldoEstoqueDataDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class StkRomaneioItemQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaSaldoEstoqueDataDomainService)) as ConsultaSaldoEstoqueDataDomainService;

            if(domainService != null && domainService.IsSecure)
            return AuthorizationResult.Allowed;

            // Query uses AuthorizationType.Query; everything else, including the IsSecure bypass,
            // matches the classes above.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        private ConsultaSaldoEstoqueDataDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaSaldoEstoqueDataDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
