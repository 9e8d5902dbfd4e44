/*
 * Four authorization attributes guard update, insert, delete and query calls in the payment
 * condition registration, one attribute per operation type. Every check looks up a
 * CadastroCondicaoPagamentoCompraDomainService in the authorization context, or, when called
 * through Authorize, reads the one just stored in its own field. If that service reports IsSecure,
 * the call is allowed at once. If not, the decision is passed to
 * BeltaroAutorization.ValidateAuthorization together with the operation type, the resource path
 * written in the code and the headers. The headers come from the service, or from
 * ServiceHelper.GetHttpHeaders when there is no service.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra
{
    #region LnfCondicaoPagamentoFiltroUpdateCustomAuthorizationAuto

    /// <summary>
    /// Checks update operations. The framework calls IsAuthorized with a real context, while
    /// Authorize calls it with none.
    /// </summary>
    public class LnfCondicaoPagamentoFiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The only state this attribute keeps. Authorize writes it, and IsAuthorized reads it only
        /// when the context is null.
        /// </summary>
        private CadastroCondicaoPagamentoCompraDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroCondicaoPagamentoCompraDomainService)) as CadastroCondicaoPagamentoCompraDomainService;

            // Both conditions are needed: a service that is present but not secure still goes
            // through ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            else
            {
                // Passes AuthorizationType.Update and the resource path in the code. When the
                // service is null, the headers come from ServiceHelper instead of the service.
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra.LjvLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
        }

        /// <summary>
        /// Direct entry point.
        /// </summary>
        public AuthorizationResult Authorize(CadastroCondicaoPagamentoCompraDomainService domainService = null)
        {
            // Stored before the check runs, because IsAuthorized(null, null) can read the service
            // only from this field. A null argument leaves the field null, so the check uses
            // ServiceHelper headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion LnfCondicaoPagamentoFiltroUpdateCustomAuthorizationAuto

    #region LnfCondicaoPagamentoFiltroInsertCustomAuthorizationAuto

    /// <summary>
    /// Same steps as the update attribute, with AuthorizationType.Insert passed to the validation.
    /// </summary>
    public class LnfCondicaoPagamentoFiltroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroCondicaoPagamentoCompraDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroCondicaoPagamentoCompraDomainService)) as CadastroCondicaoPagamentoCompraDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            else
            {
                // Differs from the update call only in its operation type. The resource path and
                // header choice are the same.
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra.LjvLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
        }

        public AuthorizationResult Authorize(CadastroCondicaoPagamentoCompraDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion LnfCondicaoPagamentoFiltroInsertCustomAuthorizationAuto

    #region LnfCondicaoPagamentoFiltroDeleteCustomAuthorizationAuto

    /// <summary>
    /// Same steps as the update attribute, with AuthorizationType.Delete.
    /// </summary>
    public class LnfCondicaoPagamentoFiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroCondicaoPagamentoCompraDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroCondicaoPagamentoCompraDomainService)) as CadastroCondicaoPagamentoCompraDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            else
            {
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra.LjvLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
        }

        public AuthorizationResult Authorize(CadastroCondicaoPagamentoCompraDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion LnfCondicaoPagamentoFiltroDeleteCustomAuthorizationAuto

    #region LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto

    /// <summary>
    /// Checks read operations, which are sent to the validation as AuthorizationType.Select.
    /// </summary>
    public class LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroCondicaoPagamentoCompraDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroCondicaoPagamentoCompraDomainService)) as CadastroCondicaoPagamentoCompraDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            else
            {
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Select, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra.LjvLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
        }

        public AuthorizationResult Authorize(CadastroCondicaoPagamentoCompraDomainService domainService = null)
        {
            // Replaces any service stored by an earlier call, so one instance always checks
            // against the latest argument.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAuto
}
