/*
 * Four authorization attributes guard edit, insert, delete and query access to the
 * FinMovimentoLoja entity of the ExtratoMovimentacaoFinanceiraLoja domain service. They differ
 * only in the AuthorizationType they pass on. Each check finds the domain service, returns Allowed
 * at once if that service reports IsSecure, and otherwise hands the resource key and headers to
 * BeltaroAutorization.ValidateAuthorization. The framework runs IsAuthorized with a context. Code
 * can instead call Authorize, which stores a service on the attribute instance and runs the same
 * check with null arguments.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.Transactions;
using Beltaro.Business.Tools;
namespace Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja
{
    /// <summary>
    /// Edit-level check. The rule is the same in all four attributes: a secure service bypasses
    /// validation, and any other case goes to header-based validation.
    /// </summary>
    public class FinMovimentoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoFinanceiraLojaDomainService)) as ExtratoMovimentacaoFinanceiraLojaDomainService;

            // A missing service skips the bypass and falls through to header validation. The
            // service is missing when the context cannot supply one or Authorize was given null.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            // The resource key joins the assembly, namespace and entity names with '#'. The
            // headers come from the service's Headers when a service is known, and otherwise from
            // ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Edit, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja#Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja.FinMovimentoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ExtratoMovimentacaoFinanceiraLojaDomainService _domainService = null;

        /// <summary>
        /// Lets code run the check directly. With the default null argument, no IsSecure bypass is
        /// possible and validation relies on ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(ExtratoMovimentacaoFinanceiraLojaDomainService domainService = null)
        {
            // This assignment must come before the check, because a null context makes
            // IsAuthorized read this field instead of resolving the service. The value stays on
            // the instance until the next Authorize call.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Same flow as the update attribute, but it validates AuthorizationType.New.
    /// </summary>
    public class FinMovimentoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoFinanceiraLojaDomainService)) as ExtratoMovimentacaoFinanceiraLojaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.New, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja#Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja.FinMovimentoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        /// <summary>
        /// Written only by Authorize, and used only when IsAuthorized receives a null context.
        /// </summary>
        private ExtratoMovimentacaoFinanceiraLojaDomainService _domainService = null;

        public AuthorizationResult Authorize(ExtratoMovimentacaoFinanceiraLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Same flow as the update attribute, but it validates AuthorizationType.Delete.
    /// </summary>
    public class FinMovimentoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoFinanceiraLojaDomainService)) as ExtratoMovimentacaoFinanceiraLojaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja#Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja.FinMovimentoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        private ExtratoMovimentacaoFinanceiraLojaDomainService _domainService = null;

        public AuthorizationResult Authorize(ExtratoMovimentacaoFinanceiraLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Same flow as the update attribute, but it validates AuthorizationType.Query for reads.
    /// </summary>
    public class FinMovimentoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ExtratoMovimentacaoFinanceiraLojaDomainService)) as ExtratoMovimentacaoFinanceiraLojaDomainService;

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja#Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja.FinMovimentoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        private ExtratoMovimentacaoFinanceiraLojaDomainService _domainService = null;

        public AuthorizationResult Authorize(ExtratoMovimentacaoFinanceiraLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
}
