namespace Beltaro.Operacional.CadastroBase.BV.FiltroLoja
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    /// <summary>
    /// Representa um atributo para validar a autorizações do método 'Update'.
    /// </summary>
    public class LjvLovaFiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Representa o serviço que será utilizado para recuperar os cabeçalhos da requisição.
        /// </summary>
        private FiltroLojaDomainService _domainService = null;

        /// <summary>
        /// Implementa o método que será utilizado para validar os acessos.
        /// </summary>
        /// <param name="principal">Informações do usuário autenticado.</param>
        /// <param name="authorizationContext">Contexto do domínio de serviço.</param>
        /// <returns>Informações sobre a autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FiltroLojaDomainService)) as FiltroLojaDomainService;

            // A domain service flagged IsSecure bypasses the permission check entirely and grants
            // Update without consulting ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The resource key joins assembly, namespace and full type name with '#'; it must
            // match the key registered for LjvLovaFiltro or the check will not find the
            // permission.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#Beltaro.Operacional.CadastroBase.BV.FiltroLoja.LjvLovaFiltro",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Implementa o método que será utilizado para validar os acessos também sem a necessidade de o BeltaroAuthorizationAttribute ser injetado como atributo do método.
        /// Necessário, por exemplo, para a inclusão.
        /// Para utilizar no Insert do Domínio de Serviço: public LjvLovaFiltro Insert(LjvLovaFiltro e, LjvLovaFiltroInsertCustomAuthorizationAutoAttribute attributeValidator), onde LjvLovaFiltroInsertCustomAuthorizationAutoAttribute é a classe deste atributo
        /// e deve ser utilizado no método do DomainService da seguinte forma: attributeValidator.Authorize().
        /// </summary>
        /// <param name="domainService">Instância de domínio de serviço.</param>
        /// <returns>Informações sobre a autorização.</returns>
        public AuthorizationResult Authorize(FiltroLojaDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null here, so the service can only come from the field just
            // assigned; the principal is never used by IsAuthorized.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa um atributo para validar a autorizações do método 'Insert'.
    /// </summary>
    public class LjvLovaFiltroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Representa o serviço que será utilizado para recuperar os cabeçalhos da requisição.
        /// </summary>
        private FiltroLojaDomainService _domainService = null;

        /// <summary>
        /// Implementa o método que será utilizado para validar os acessos.
        /// </summary>
        /// <param name="principal">Informações do usuário autenticado.</param>
        /// <param name="authorizationContext">Contexto do domínio de serviço.</param>
        /// <returns>Informações sobre a autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FiltroLojaDomainService)) as FiltroLojaDomainService;

            // An IsSecure domain service is allowed to insert without any permission lookup.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same resource key as the other three attributes; only the AuthorizationType differs,
            // so all four operations share one registered entry.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#Beltaro.Operacional.CadastroBase.BV.FiltroLoja.LjvLovaFiltro",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Implementa o método que será utilizado para validar os acessos também sem a necessidade de o BeltaroAuthorizationAttribute ser injetado como atributo do método.
        /// Necessário, por exemplo, para a inclusão.
        /// Para utilizar no Insert do Domínio de Serviço: public LjvLovaFiltro Insert(LjvLovaFiltro e, LjvLovaFiltroInsertCustomAuthorizationAutoAttribute attributeValidator), onde LjvLovaFiltroInsertCustomAuthorizationAutoAttribute é a classe deste atributo
        /// e deve ser utilizado no método do DomainService da seguinte forma: attributeValidator.Authorize().
        /// </summary>
        /// <param name="domainService">Instância de domínio de serviço.</param>
        /// <returns>Informações sobre a autorização.</returns>
        public AuthorizationResult Authorize(FiltroLojaDomainService domainService = null)
        {
            _domainService = domainService;
            // This is the path for Insert, where the attribute arrives as a method parameter and
            // must be invoked explicitly rather than by the framework.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa um atributo para validar a autorizações do método 'Delete'.
    /// </summary>
    public class LjvLovaFiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Representa o serviço que será utilizado para recuperar os cabeçalhos da requisição.
        /// </summary>
        private FiltroLojaDomainService _domainService = null;

        /// <summary>
        /// Implementa o método que será utilizado para validar os acessos.
        /// </summary>
        /// <param name="principal">Informações do usuário autenticado.</param>
        /// <param name="authorizationContext">Contexto do domínio de serviço.</param>
        /// <returns>Informações sobre a autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FiltroLojaDomainService)) as FiltroLojaDomainService;

            // IsSecure on the domain service short-circuits the Delete permission check.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Without a domain service the headers are read from the current HTTP request through
            // ServiceHelper.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Delete,
                "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#Beltaro.Operacional.CadastroBase.BV.FiltroLoja.LjvLovaFiltro",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Implementa o método que será utilizado para validar os acessos também sem a necessidade de o BeltaroAuthorizationAttribute ser injetado como atributo do método.
        /// Necessário, por exemplo, para a inclusão.
        /// Para utilizar no Insert do Domínio de Serviço: public LjvLovaFiltro Insert(LjvLovaFiltro e, LjvLovaFiltroInsertCustomAuthorizationAutoAttribute attributeValidator), onde LjvLovaFiltroInsertCustomAuthorizationAutoAttribute é a classe deste atributo
        /// e deve ser utilizado no método do DomainService da seguinte forma: attributeValidator.Authorize().
        /// </summary>
        /// <param name="domainService">Instância de domínio de serviço.</param>
        /// <returns>Informações sobre a autorização.</returns>
        public AuthorizationResult Authorize(FiltroLojaDomainService domainService = null)
        {
            // Assigning here lets a caller pick which service's headers are used for the check.
            _domainService = domainService;
            // Null principal and context are expected; IsAuthorized relies only on the field.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa um atributo para validar a autorizações do método 'Query'.
    /// </summary>
    public class LjvLovaFiltroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Representa o serviço que será utilizado para recuperar os cabeçalhos da requisição.
        /// </summary>
        private FiltroLojaDomainService _domainService = null;

        /// <summary>
        /// Implementa o método que será utilizado para validar os acessos.
        /// </summary>
        /// <param name="principal">Informações do usuário autenticado.</param>
        /// <param name="authorizationContext">Contexto do domínio de serviço.</param>
        /// <returns>Informações sobre a autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FiltroLojaDomainService)) as FiltroLojaDomainService;

            // Queries through an IsSecure domain service are always allowed.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The Query check uses the same LjvLovaFiltro resource key with
            // AuthorizationType.Query.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.FiltroLoja#Beltaro.Operacional.CadastroBase.BV.FiltroLoja.LjvLovaFiltro",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Implementa o método que será utilizado para validar os acessos também sem a necessidade de o BeltaroAuthorizationAttribute ser injetado como atributo do método.
        /// Necessário, por exemplo, para a inclusão.
        /// Para utilizar no Insert do Domínio de Serviço: public LjvLovaFiltro Insert(LjvLovaFiltro e, LjvLovaFiltroInsertCustomAuthorizationAutoAttribute attributeValidator), onde LjvLovaFiltroInsertCustomAuthorizationAutoAttribute é a classe deste atributo
        /// e deve ser utilizado no método do DomainService da seguinte forma: attributeValidator.Authorize().
        /// </summary>
        /// <param name="domainService">Instância de domínio de serviço.</param>
        /// <returns>Informações sobre a autorização.</returns>
        public AuthorizationResult Authorize(FiltroLojaDomainService domainService = null)
        {
            _domainService = domainService;
            // Runs the same check the framework would, without needing a principal or context.
            return IsAuthorized(null, null);
        }
    }
}
