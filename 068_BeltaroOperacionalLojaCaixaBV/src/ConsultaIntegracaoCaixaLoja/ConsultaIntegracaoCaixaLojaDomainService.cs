/*
 * Three authorization attributes gate Update, Insert and Delete on one Filtro resource key, and
 * they differ only in the AuthorizationType they pass. Each one resolves a
 * ConsultaIntegracaoCaixaLojaDomainService from the authorization context, or from the instance
 * given to Authorize when there is no context. A service whose IsSecure is true returns Allowed at
 * once. Otherwise BeltaroAutorization.ValidateAuthorization decides, using the service's Headers,
 * or ServiceHelper.GetHttpHeaders() when no service was found. Authorize must store its argument
 * before it calls IsAuthorized, because the path without a context reads only that field.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Authentication;

    using global::Beltaro.Business.Tools;
    using global::Beltaro.Operacional.BM;
    using global::Beltaro.Tools;

    /// <summary>
    /// Update check. The principal argument is never read, so the outcome depends only on the
    /// resolved service and the headers that go with it.
    /// </summary>
    public class ConferenciaCaixaLancamentoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and used only when the check runs without an authorization context.
        /// </summary>
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        /// <summary>
        /// When a context is present, the stored field is ignored. The "as" cast yields null if the
        /// context has no service of this type, and that null leads to the header-based check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            ConsultaIntegracaoCaixaLojaDomainService domainService = ((authorizationContext == null) ? this._domainService : (authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService));
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            // The resource key joins three dotted names with '#', and the last one ends in Filtro.
            // For example, with a null context and a null field, this call receives Update, the
            // key and ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro" +
					".Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro", ((domainService == null) 
					? ServiceHelper.GetHttpHeaders() 
					: domainService.Headers));;
        }

        /// <summary>
        /// Calling with no argument leaves the field null, so IsSecure cannot allow the call early
        /// and ValidateAuthorization always runs with ServiceHelper's headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
		{
            this._domainService = domainService;
            return IsAuthorized(null, null);	 
		}
    }

    /// <summary>
    /// Same flow as the update attribute, but it asks for AuthorizationType.Insert on the same
    /// Filtro key.
    /// </summary>
    public class ConferenciaCaixaLancamentoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            ConsultaIntegracaoCaixaLojaDomainService domainService = ((authorizationContext == null) ? this._domainService : (authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService));
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro" +
					".Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro", ((domainService == null) 
					? ServiceHelper.GetHttpHeaders() 
					: domainService.Headers));;
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
		{
            this._domainService = domainService;
            return IsAuthorized(null, null);	 
		}
    }

    /// <summary>
    /// Delete counterpart. Only the AuthorizationType differs from the two classes above.
    /// </summary>
    public class ConferenciaCaixaLancamentoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaIntegracaoCaixaLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            ConsultaIntegracaoCaixaLojaDomainService domainService = ((authorizationContext == null) ? this._domainService : (authorizationContext.GetService(typeof(ConsultaIntegracaoCaixaLojaDomainService)) as ConsultaIntegracaoCaixaLojaDomainService));
            if (((domainService != null) 
                        && (domainService.IsSecure == true)))
            {
                return AuthorizationResult.Allowed;
            }
            return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#Beltaro" +
					".Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro", ((domainService == null) 
					? ServiceHelper.GetHttpHeaders() 
					: domainService.Headers));;
        }

        public AuthorizationResult Authorize(ConsultaIntegracaoCaixaLojaDomainService domainService = null)
		{
            // The field keeps this instance after the call, so a later IsAuthorized with a null
            // context reuses it.
            this._domainService = domainService;
            return IsAuthorized(null, null);	 
		}
    }
}
