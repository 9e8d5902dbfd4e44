// Authorization attributes of LcfOperacaoPrazoRetorno that its service names but the first commit does not hold: the module's
// generated shape (as MotivoDesoneracao's), checked against Beltaro.Adm.Regra.Federado.BV#...CadastroPrazoRetornoOperacaoFinalidade.LcfOperacaoPrazoRetorno.
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using System.Linq.Expressions;



namespace Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade
{
    /// <summary>
    /// Custom UpdateAuthorizationAuto Implementation for LcfOperacaoPrazoRetorno
    /// </summary>
    public class LcfOperacaoPrazoRetornoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service reference
        /// </summary>
        private CadastroPrazoRetornoOperacaoFinalidadeDomainService _domainService = null;

        /// <summary>
        /// Authorization validation 
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroPrazoRetornoOperacaoFinalidadeDomainService)) as CadastroPrazoRetornoOperacaoFinalidadeDomainService;

            // Calls from a secure domain service are allowed
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Calls that are not from a secure service are checked as Update against the fully
            // qualified entity key, using the service's headers when a service is known.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade#Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade." + "LcfOperacaoPrazoRetorno", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Authorization validation 
        /// </summary>
        public AuthorizationResult Authorize(CadastroPrazoRetornoOperacaoFinalidadeDomainService domainService = null)
        {
            // Set domain service
            this._domainService = domainService;
            // Passing null for both arguments makes IsAuthorized rely only on the domain service
            // set just above, or on the HTTP headers when none is given.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Custom InsertAuthorizationAuto Implementation for LcfOperacaoPrazoRetorno
    /// </summary>
    public class LcfOperacaoPrazoRetornoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service reference
        /// </summary>
        private CadastroPrazoRetornoOperacaoFinalidadeDomainService _domainService = null;

        /// <summary>
        /// Authorization validation 
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroPrazoRetornoOperacaoFinalidadeDomainService)) as CadastroPrazoRetornoOperacaoFinalidadeDomainService;

            // Calls from a secure domain service are allowed
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same entity key as the other attributes; only the Insert authorization type differs.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade#Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade." + "LcfOperacaoPrazoRetorno", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Authorization validation 
        /// </summary>
        public AuthorizationResult Authorize(CadastroPrazoRetornoOperacaoFinalidadeDomainService domainService = null)
        {
            // Set domain service
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Custom DeleteAuthorizationAuto Implementation for LcfOperacaoPrazoRetorno
    /// </summary>
    public class LcfOperacaoPrazoRetornoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service reference
        /// </summary>
        private CadastroPrazoRetornoOperacaoFinalidadeDomainService _domainService = null;

        /// <summary>
        /// Authorization validation 
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroPrazoRetornoOperacaoFinalidadeDomainService)) as CadastroPrazoRetornoOperacaoFinalidadeDomainService;

            // Calls from a secure domain service are allowed
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same entity key as the other attributes; only the Delete authorization type differs.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade#Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade." + "LcfOperacaoPrazoRetorno", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Authorization validation 
        /// </summary>
        public AuthorizationResult Authorize(CadastroPrazoRetornoOperacaoFinalidadeDomainService domainService = null)
        {
            // Set domain service
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Custom QueryAuthorizationAuto Implementation for LcfOperacaoPrazoRetorno
    /// </summary>
    public class LcfOperacaoPrazoRetornoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain Service reference
        /// </summary>
        private CadastroPrazoRetornoOperacaoFinalidadeDomainService _domainService = null;

        /// <summary>
        /// Authorization validation 
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroPrazoRetornoOperacaoFinalidadeDomainService)) as CadastroPrazoRetornoOperacaoFinalidadeDomainService;

            // Calls from a secure domain service are allowed
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same entity key as the other attributes; only the Query authorization type differs.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade#Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade." + "LcfOperacaoPrazoRetorno", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Authorization validation 
        /// </summary>
        public AuthorizationResult Authorize(CadastroPrazoRetornoOperacaoFinalidadeDomainService domainService = null)
        {
            // Set domain service
            this._domainService = domainService;
            // The result depends only on the service's IsSecure flag and headers, never on a
            // principal.
            return this.IsAuthorized(null, null);
        }
    }
}
