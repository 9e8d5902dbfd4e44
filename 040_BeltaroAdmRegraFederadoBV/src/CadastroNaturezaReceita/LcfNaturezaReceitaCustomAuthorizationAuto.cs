using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita
{
    /// <summary>
    /// Atributo para autorização do metodo UpdateLcfNaturezaReceita
    /// </summary>
    public class LcfNaturezaReceitaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Propriedade sendo o DomainService da classe
        /// </summary>
        private CadastroNaturezaReceitaDomainService _domainService = null;

        /// <summary>
        /// Metodo implementado referente aos AuthorizationContext do contexto.
        /// Definições do domínio que são mandatorios de se mapear: TipoTransacao[Tipo de transacao]
        /// </summary>
        /// <param name="principal">O principal sobre o usuario atual.</param>
        /// <param name="authorizationContext">O contexto.</param>
        /// <returns>Estado da autorização verdadeiro para quando autorizado e falso quando não autorizado.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroNaturezaReceitaDomainService)) as CadastroNaturezaReceitaDomainService;

            // Authorization is skipped only when a domain service was found and reports it is
            // already secure. With no service, the central check always runs.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // When no domain service is available, the request's HTTP headers are passed instead.
            // The resource key names the assembly, namespace and entity separated by '#', so it
            // must match how the central checker maps LcfNaturezaReceita.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita.LcfNaturezaReceita", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo para validação do serviço de autorização fora do ciclo de validação do contexto do WCF RIA Services
        /// </summary>
        /// <returns>Estado da autorização verdadeiro para quando autorizado e falso quando não autorizado.</returns>
        public AuthorizationResult Authorize(CadastroNaturezaReceitaDomainService domainService = null)
        {
            // A null argument makes IsAuthorized try the context, which is also null here, so
            // the check falls back to HTTP headers and always runs.
            _domainService = domainService;
            // The principal and context are null outside the WCF RIA Services pipeline. Only the
            // domain service argument or the HTTP headers feed the decision.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo para autorização do metodo CreateLcfNaturezaReceita
    /// </summary>
    public class LcfNaturezaReceitaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Propriedade sendo o DomainService da classe
        /// </summary>
        private CadastroNaturezaReceitaDomainService _domainService = null;

        /// <summary>
        /// Metodo implementado referente aos AuthorizationContext do contexto.
        /// Definições do domínio que são mandatorios de se mapear: TipoTransacao[Tipo de transacao]
        /// </summary>
        /// <param name="principal">O principal sobre o usuario atual.</param>
        /// <param name="authorizationContext">O contexto.</param>
        /// <returns>Estado da autorização verdadeiro para quando autorizado e falso quando não autorizado.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroNaturezaReceitaDomainService)) as CadastroNaturezaReceitaDomainService;

            // The insert check is skipped only for a service that reports IsSecure as true, that
            // is, one whose check already passed.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // This checks the Insert right against the same resource key used by the update,
            // delete and query checks. Only the AuthorizationType differs between the four
            // attributes.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita.LcfNaturezaReceita", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo para validação do serviço de autorização fora do ciclo de validação do contexto do WCF RIA Services
        /// </summary>
        /// <returns>Estado da autorização verdadeiro para quando autorizado e falso quando não autorizado.</returns>
        public AuthorizationResult Authorize(CadastroNaturezaReceitaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo para autorização do metodo DeleteLcfNaturezaReceita
    /// </summary>
    public class LcfNaturezaReceitaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Propriedade sendo o DomainService da classe
        /// </summary>
        private CadastroNaturezaReceitaDomainService _domainService = null;

        /// <summary>
        /// Metodo implementado referente aos AuthorizationContext do contexto.
        /// Definições do domínio que são mandatorios de se mapear: TipoTransacao[Tipo de transacao]
        /// </summary>
        /// <param name="principal">O principal sobre o usuario atual.</param>
        /// <param name="authorizationContext">O contexto.</param>
        /// <returns>Estado da autorização verdadeiro para quando autorizado e falso quando não autorizado.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroNaturezaReceitaDomainService)) as CadastroNaturezaReceitaDomainService;

            // Deletes bypass the central checker only for a service that is present and already
            // secure.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // This checks the Delete right. Headers come from the domain service when one is
            // known, otherwise from the current HTTP request.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita.LcfNaturezaReceita", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo para validação do serviço de autorização fora do ciclo de validação do contexto do WCF RIA Services
        /// </summary>
        /// <returns>Estado da autorização verdadeiro para quando autorizado e falso quando não autorizado.</returns>
        public AuthorizationResult Authorize(CadastroNaturezaReceitaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo para autorização do metodo GetLcfNaturezaReceita
    /// </summary>
    public class LcfNaturezaReceitaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Propriedade sendo o DomainService da classe
        /// </summary>
        private CadastroNaturezaReceitaDomainService _domainService = null;

        /// <summary>
        /// Metodo implementado referente aos AuthorizationContext do contexto.
        /// Definições do domínio que são mandatorios de se mapear: TipoTransacao[Tipo de transacao]
        /// </summary>
        /// <param name="principal">O principal sobre o usuario atual.</param>
        /// <param name="authorizationContext">O contexto.</param>
        /// <returns>Estado da autorização verdadeiro para quando autorizado e falso quando não autorizado.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroNaturezaReceitaDomainService)) as CadastroNaturezaReceitaDomainService;

            // Reads are allowed without a check only when the service is present and reports it is
            // already secure.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // This checks the Query right on the same resource key as the write operations.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita.LcfNaturezaReceita", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Metodo para validação do serviço de autorização fora do ciclo de validação do contexto do WCF RIA Services
        /// </summary>
        /// <returns>Estado da autorização verdadeiro para quando autorizado e falso quando não autorizado.</returns>
        public AuthorizationResult Authorize(CadastroNaturezaReceitaDomainService domainService = null)
        {
            // A null argument means the query check relies on the current HTTP headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
