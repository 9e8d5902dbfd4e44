/*
 * Four authorization attributes for LjvLancamentoTipo operations, one each for Update, Insert,
 * Delete and Query, with the same body and only the AuthorizationType differing. Each lets the
 * call through when it finds a TipoLancamentoCaixaDomainService whose IsSecure is true. Otherwise
 * it hands the operation type, a fixed resource key and request headers to
 * BeltaroAutorization.ValidateAuthorization and returns its result. The framework calls
 * IsAuthorized with its own context. Code can instead call Authorize, which stores the service in
 * a field and re-enters IsAuthorized with null arguments, so the stored service is used.
 */
using Beltaro.Framework.BV;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;

namespace Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa
{
    public class LjvLancamentoTipoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal argument is not read; the outcome rests on the domain service and the
        /// headers. The as cast yields null when the context holds no
        /// TipoLancamentoCaixaDomainService, which leads to the ValidateAuthorization branch.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService)) as Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService;

            // A secure service skips ValidateAuthorization entirely. Otherwise the headers come
            // from the service when there is one. With no service, as when Authorize is called
            // without an argument, they come from ServiceHelper.GetHttpHeaders.
            if ((domainService != null) && (domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// With the default null argument, the check uses ServiceHelper.GetHttpHeaders. The stored
        /// service stays in the field after the call, so a later null-context IsAuthorized on this
        /// instance sees it too.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService _domainService = null;
    }
    public class LjvLancamentoTipoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same flow as the Update attribute above, passing AuthorizationType.Insert.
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
        /// Like the Update attribute's Authorize, it stores the argument and then checks with a
        /// null context.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService _domainService = null;
    }
    public class LjvLancamentoTipoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same flow, passing AuthorizationType.Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService)) as Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService;

            if ((domainService != null) && (domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService _domainService = null;
    }
    public class LjvLancamentoTipoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same flow, passing AuthorizationType.Query. As with the others, a non-secure service or
        /// no service means the answer comes from ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService)) as Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService;

            if ((domainService != null) && (domainService.IsSecure))
                return AuthorizationResult.Allowed;
            else
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
        private Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService _domainService = null;
    }
}
