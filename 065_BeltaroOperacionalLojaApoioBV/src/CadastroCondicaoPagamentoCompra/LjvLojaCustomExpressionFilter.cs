/*
 * Guards update, insert, delete and query calls on the LjvLoja data with four authorization
 * attributes that differ only in the operation type they pass on. Each check first finds a
 * CadastroCondicaoPagamentoCompraDomainService, either from the authorization context or from the
 * field that Authorize fills just before calling the check. A service whose IsSecure is true is
 * allowed at once. Otherwise BeltaroAutorization.ValidateAuthorization decides, given the
 * operation type, a fixed resource path and a set of headers.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra
{
    #region LjvLojaUpdateCustomAuthorizationAuto

    /// <summary>
    /// Authorizes update operations. Its result comes from the IsAuthorized override below, whether
    /// the framework calls it or Authorize does.
    /// </summary>
    public class LjvLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Filled by Authorize and read only when IsAuthorized runs without a context. It keeps the
        /// last service passed, or null, until Authorize is called again.
        /// </summary>
        private CadastroCondicaoPagamentoCompraDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroCondicaoPagamentoCompraDomainService)) as CadastroCondicaoPagamentoCompraDomainService;

            // A secure service skips the external check. A null service, or one whose IsSecure is
            // false, falls through to ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            else
            {
                // The resource path joins three dotted names with '#'. Headers come from the
                // service when there is one, and from ServiceHelper.GetHttpHeaders when there is
                // none.
                return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra#Beltaro.Operacional.Loja.Apoio.BV.CadastroCondicaoPagamentoCompra.LjvLoja", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }
        }

        /// <summary>
        /// Lets code run the check by hand. The service must be stored first, because
        /// IsAuthorized(null, null) has no context to read it from. Calling with no argument clears
        /// the field, so the check then falls back to the headers from ServiceHelper.
        /// </summary>
        public AuthorizationResult Authorize(CadastroCondicaoPagamentoCompraDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion LjvLojaUpdateCustomAuthorizationAuto

    #region LjvLojaInsertCustomAuthorizationAuto

    /// <summary>
    /// Same flow as the update attribute, but it sends AuthorizationType.Insert to the validation.
    /// </summary>
    public class LjvLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
                // Only the operation type differs from the update check. The resource path and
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

    #endregion LjvLojaInsertCustomAuthorizationAuto

    #region LjvLojaDeleteCustomAuthorizationAuto

    /// <summary>
    /// Same flow as the update attribute, but it sends AuthorizationType.Delete.
    /// </summary>
    public class LjvLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

    #endregion LjvLojaDeleteCustomAuthorizationAuto

    #region LjvLojaQueryCustomAuthorizationAuto

    /// <summary>
    /// Guards read operations. Queries are checked as AuthorizationType.Select, not as a separate
    /// query type.
    /// </summary>
    public class LjvLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            // Overwrites whatever an earlier Authorize call stored. Each direct call therefore
            // checks only the service passed in that call.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion LjvLojaQueryCustomAuthorizationAuto
}
