/*
 * Four authorization attributes guard the TotalPorPagamento update, insert, delete and query
 * operations of ConferenciaCaixaDomainService, and they differ only in the AuthorizationType they
 * pass. Each gets the domain service from the AuthorizationContext the framework supplies, or from
 * a field set by its public Authorize method. A service flagged IsSecure is allowed at once.
 * Otherwise the decision goes to BeltaroAutorization.ValidateAuthorization with the operation
 * type, a shared resource key and request headers. Authorize must store the service before calling
 * IsAuthorized with a null context, because that null is what routes the lookup to the stored
 * field.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Financeiro.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    /// <summary>
    /// Atributo para validar a autorização no método TotalPorPagamentoUpdate.
    /// </summary>
	public class TotalPorPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize and is read only when IsAuthorized gets a null
        /// context. Each Authorize call overwrites it, so Authorize() with no argument resets it to
        /// null.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When a context is present, the field is ignored even if it is set. A context that
            // cannot supply the service yields null here, which skips the IsSecure shortcut.
            var domainService = authorizationContext != null
                ? authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService
                : _domainService;

            // IsSecure bypasses the permission check entirely. A null service always falls through
            // to ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers come from the domain service when one was found, otherwise from the current
            // HTTP request via ServiceHelper.GetHttpHeaders. The '#'-separated resource key is
            // identical in all four attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alterar, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);  
        }

        /// <summary>
        /// Lets code check the update permission directly, outside the attribute pipeline. The
        /// caller passes the service whose IsSecure flag and Headers should be used.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            // Both nulls are deliberate: IsAuthorized never reads the principal, and the null
            // context makes it use _domainService.
            return IsAuthorized(null, null);
        
        }
    }

    /// <summary>
    /// Atributo para validar a autorização no método TotalPorPagamentoInsert.
    /// </summary>
	public class TotalPorPagamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConferenciaCaixaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext != null
                ? authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService
                : _domainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same flow as the update attribute, checked against the Incluir permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Incluir, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);  
        }

        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        
        }
    }

    /// <summary>
    /// Atributo para validar a autorização no método TotalPorPagamentoDelete.
    /// </summary>
	public class TotalPorPagamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConferenciaCaixaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext != null
                ? authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService
                : _domainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same flow, checked against the Excluir permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Excluir, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);  
        }

        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        
        }
    }

    /// <summary>
    /// Atributo para validar a autorização no método TotalPorPagamentoQuery.
    /// </summary>
	public class TotalPorPagamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConferenciaCaixaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext != null
                ? authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService
                : _domainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same flow, checked against the Consultar permission.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consultar, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);  
        }

        /// <summary>
        /// As in the other attributes, a call without an argument leaves no service, so the headers
        /// come from the HTTP request.
        /// </summary>
        public AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        
        }
    }
}
