using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor
{
    /// <summary>
    /// Classe de DataAnnotations para o Método "Update" de ConsultaAtendimentoLojaVendedor
    /// </summary>
    public class ConsultaAtendimentoLojaVendedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaAtendimentoLojaVendedorDomainService _domainService = null;
    
        /// <summary>
        /// Método de validação das DataAnnotations
        /// </summary>
        /// <param name="principal">Identidade do usuário</param>
        /// <param name="authorizationContext">Objeto com informações que podem ser uteis durante a validação</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaAtendimentoLojaVendedorDomainService)) as ConsultaAtendimentoLojaVendedorDomainService;
            // A domain service flagged IsSecure is let through with no rights check and no header
            // read. Without a domain service this shortcut can never apply.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The rights check runs for the Update operation against the screen key below, in
            // which '#' separates the assembly, the namespace and the filter type. The headers
            // come from the domain service when there is one and from the current HTTP request
            // otherwise, so a caller with no domain service must be inside a request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        /// <summary>
        /// Validação para a Custom Method Authorize
        /// </summary>
        /// <param name="domainService">Domain Service chamador, utilizado quando requer configuração de ambiente</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaAtendimentoLojaVendedorDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null because IsAuthorized reads only the domain service field and
            // the headers, not the principal.
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Classe de DataAnnotations para o Método "Insert" de ConsultaAtendimentoLojaVendedor
    /// </summary>
    public class ConsultaAtendimentoLojaVendedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaAtendimentoLojaVendedorDomainService _domainService = null;
    
        /// <summary>
        /// Método de validação das DataAnnotations
        /// </summary>
        /// <param name="principal">Identidade do usuário</param>
        /// <param name="authorizationContext">Objeto com informações que podem ser uteis durante a validação</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaAtendimentoLojaVendedorDomainService)) as ConsultaAtendimentoLojaVendedorDomainService;
            // A secure domain service skips the Insert rights check entirely.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Same screen key as the other checks. Only the operation type, Insert, differs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        /// <summary>
        /// Validação para a Custom Method Authorize
        /// </summary>
        /// <param name="domainService">Domain Service chamador, utilizado quando requer configuração de ambiente</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaAtendimentoLojaVendedorDomainService domainService = null)
        {
            // This replaces any kept service, even with null, before the check runs.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Classe de DataAnnotations para o Método "Delete" de ConsultaAtendimentoLojaVendedor
    /// </summary>
    public class ConsultaAtendimentoLojaVendedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaAtendimentoLojaVendedorDomainService _domainService = null;
    
        /// <summary>
        /// Método de validação das DataAnnotations
        /// </summary>
        /// <param name="principal">Identidade do usuário</param>
        /// <param name="authorizationContext">Objeto com informações que podem ser uteis durante a validação</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaAtendimentoLojaVendedorDomainService)) as ConsultaAtendimentoLojaVendedorDomainService;
            // A secure domain service skips the Delete rights check entirely.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Same screen key as the other checks. Only the operation type, Delete, differs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        /// <summary>
        /// Validação para a Custom Method Authorize
        /// </summary>
        /// <param name="domainService">Domain Service chamador, utilizado quando requer configuração de ambiente</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaAtendimentoLojaVendedorDomainService domainService = null)
        {
            // This replaces any kept service, even with null, before the check runs.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Classe de DataAnnotations para o Método "Query" de ConsultaAtendimentoLojaVendedor
    /// </summary>
    public class ConsultaAtendimentoLojaVendedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaAtendimentoLojaVendedorDomainService _domainService = null;
    
        /// <summary>
        /// Método de validação das DataAnnotations
        /// </summary>
        /// <param name="principal">Identidade do usuário</param>
        /// <param name="authorizationContext">Objeto com informações que podem ser uteis durante a validação</param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaAtendimentoLojaVendedorDomainService)) as ConsultaAtendimentoLojaVendedorDomainService;
            // A secure domain service skips the Query rights check entirely.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Same screen key as the other checks. Only the operation type, Query, differs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor#Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    
        /// <summary>
        /// Validação para a Custom Method Authorize
        /// </summary>
        /// <param name="domainService">Domain Service chamador, utilizado quando requer configuração de ambiente</param>
        /// <returns></returns>
        public AuthorizationResult Authorize(ConsultaAtendimentoLojaVendedorDomainService domainService = null)
        {
            // This replaces any kept service, even with null, before the check runs.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
