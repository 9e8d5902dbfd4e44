using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

// Alias para tipos que não podem ter o nome alterado
using SerializationInfo = System.Runtime.Serialization.SerializationInfo;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    /// <summary>
    /// Authorizes queries on OperacaoVenda for the dashboard. RIA Services reaches IsAuthorized
    /// through the base class when the attributed method runs, and code outside that pipeline can
    /// call Authorize directly. Either way the rule is the same: a secure domain service is let
    /// through, and anything else is checked against the QueryApi right of LjvAtendimentoDash.
    /// </summary>
    public class OperacaoVendaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the domain service the decision depends on. Authorize is the only place that
        /// replaces it, and it may replace it with null.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // IsSecure is the only way to skip the rights check, and a missing service never
            // counts as secure. The permission key has the form "assembly#namespace#type" and
            // names the dashboard, not the entity. Every attribute in this file therefore checks
            // the same dashboard and differs only in the AuthorizationType. Headers come from the
            // held service when there is one; otherwise ServiceHelper.GetHttpHeaders() supplies
            // them.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.QueryApi, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Entry point for callers outside the RIA pipeline. When a domain service is passed, its
        /// IsSecure flag and headers decide the result. When nothing is passed, any held service is
        /// cleared, so the rights check always runs with the ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            // Overwrites the held service even with null.
            _domainService = domainService;
            // The principal is never read, so null is passed. The null context keeps IsAuthorized
            // from looking up some other service.
            return IsAuthorized(null, null);
        }
    }
}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    /// <summary>
    /// Authorizes updates of OperadorCaixa. It follows the same rules as the OperacaoVenda query
    /// attribute, but the rights check asks for Update on the dashboard key.
    /// </summary>
    public class OperadorCaixaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // The Update right is checked against the same dashboard key as every other attribute
            // here. Granting it on the dashboard opens updates on all entities guarded by Update
            // in this file.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes inserts of OperadorCaixa. Inserts are checked as AuthorizationType.Create; no
    /// separate insert right exists.
    /// </summary>
    public class OperadorCaixaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // Insert maps to Create here. A secure service skips this check entirely.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes deletes of OperadorCaixa through the Delete right on the dashboard, unless the
    /// domain service is secure.
    /// </summary>
    public class OperadorCaixaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // Delete is checked against the dashboard key, not a key per entity.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes queries on OperadorCaixa. Like every query attribute in this file, it checks
    /// QueryApi rather than a read right specific to the entity.
    /// </summary>
    public class OperadorCaixaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // QueryApi on the shared dashboard key governs every query attribute in this file.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.QueryApi, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes updates of TipoPagamento. A secure domain service allows the call; otherwise the
    /// Update right on the dashboard decides.
    /// </summary>
    public class TipoPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // Headers from the held service are preferred. The ServiceHelper headers are read only
            // when no service is held.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes inserts of TipoPagamento, checked as Create on the dashboard.
    /// </summary>
    public class TipoPagamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // Insert is validated as Create, as in every insert attribute here.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes deletes of TipoPagamento through the Delete right on the dashboard.
    /// </summary>
    public class TipoPagamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // The rights check runs whenever no secure service is held, including on every direct
            // call to Authorize without an argument.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes queries on TipoPagamento through QueryApi on the dashboard.
    /// </summary>
    public class TipoPagamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // The same key and type as the other query attributes, so one right covers all of
            // them.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.QueryApi, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes updates of TipoPagamentoDetalhado through the Update right on the dashboard,
    /// unless the domain service is secure.
    /// </summary>
    public class TipoPagamentoDetalhadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes inserts of TipoPagamentoDetalhado, checked as Create.
    /// </summary>
    public class TipoPagamentoDetalhadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // Insert maps to Create on the shared dashboard key.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes deletes of TipoPagamentoDetalhado through the Delete right.
    /// </summary>
    public class TipoPagamentoDetalhadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // Only a held service whose IsSecure is true avoids this check.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes queries on TipoPagamentoDetalhado through QueryApi on the dashboard.
    /// </summary>
    public class TipoPagamentoDetalhadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // QueryApi on the dashboard key, shared with every other query attribute here.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.QueryApi, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes updates of TipoPagamentoTerminal through the Update right on the dashboard,
    /// unless the domain service is secure.
    /// </summary>
    public class TipoPagamentoTerminalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // The Update right on the dashboard key, as for every update attribute in this file.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes inserts of TipoPagamentoTerminal, checked as Create.
    /// </summary>
    public class TipoPagamentoTerminalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // Insert maps to Create; a secure service skips the check.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes deletes of TipoPagamentoTerminal through the Delete right on the dashboard.
    /// </summary>
    public class TipoPagamentoTerminalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // The Delete right on the shared dashboard key.
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Authorizes queries on TipoPagamentoTerminal through QueryApi on the dashboard, unless the
    /// domain service is secure.
    /// </summary>
    public class TipoPagamentoTerminalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;
        
        /// <summary>
        /// determina se a requisição atual pode executar a exibição do metodo ao qual esse atributo foi aplicado.
        /// </summary>
        /// <param name="principal">Principal contendo o nome de usuario e as roles do usuario.</param>
        /// <param name="authorizationContext">Provê informação para determinar se a requisição atual a um recurso é válida.</param>
        /// <returns>Retorna um resultado da autoriazação.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

            // The headers passed come from the held service when there is one, otherwise from
            // ServiceHelper.GetHttpHeaders().
            if (domainService == null || !domainService.IsSecure)
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.QueryApi, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            else
                return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Passing a secure service allows the call without one.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
