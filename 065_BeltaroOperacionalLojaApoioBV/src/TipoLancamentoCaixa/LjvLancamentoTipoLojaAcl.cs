/*
 * Four authorization attributes for LjvLancamentoTipoLoja operations, covering Update, Insert,
 * Delete and Query, identical except for the AuthorizationType they pass. A
 * TipoLancamentoCaixaDomainService with IsSecure true is allowed outright. Anything else goes to
 * BeltaroAutorization.ValidateAuthorization with the operation type, a resource key and headers.
 * The headers come from the service or, when there is none, from ServiceHelper.GetHttpHeaders.
 * Authorize and IsAuthorized share state through the _domainService field: Authorize writes it,
 * and IsAuthorized reads it only when called with a null context.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Framework.BV;
using Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa
{
    public class LjvLancamentoTipoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService)) as Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService;

            // Example: a stored service with IsSecure true returns Allowed without consulting
            // ValidateAuthorization. With IsSecure false, the check validates using that service's
            // Headers. With no service at all, it validates using ServiceHelper.GetHttpHeaders.
            if ((domainService != null) && (domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Stores the argument and then calls IsAuthorized with a null principal and context, which
        /// forces the stored-service path. The field keeps this value after the call returns.
        /// </summary>
        public AuthorizationResult Authorize(TipoLancamentoCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Written only by Authorize, and read by IsAuthorized only when no authorization context
        /// is given.
        /// </summary>
        private TipoLancamentoCaixaDomainService _domainService = null;
    }
    public class LjvLancamentoTipoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same decision as the Update attribute, with AuthorizationType.Insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService)) as Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService;

            if ((domainService != null) && (domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Writes _domainService before checking; the null context makes IsAuthorized read it back.
        /// </summary>
        public AuthorizationResult Authorize(TipoLancamentoCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        private TipoLancamentoCaixaDomainService _domainService = null;
    }
    public class LjvLancamentoTipoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same decision, with AuthorizationType.Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService)) as Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService;

            if ((domainService != null) && (domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(TipoLancamentoCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        private TipoLancamentoCaixaDomainService _domainService = null;
    }
    public class LjvLancamentoTipoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same decision, with AuthorizationType.Query. The principal parameter is not consulted
        /// here or in the other three attributes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService)) as Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService;

            if ((domainService != null) && (domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(TipoLancamentoCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
        private TipoLancamentoCaixaDomainService _domainService = null;
    }
}
