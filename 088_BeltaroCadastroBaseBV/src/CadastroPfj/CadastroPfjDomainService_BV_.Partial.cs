/*
 * Controls access to the CaixaClienteInfo and CadastraFilialAdministrativoRetorno entities of
 * CadastroPfjDomainService through eight authorization attributes, one for each entity and each
 * update, insert, delete or query operation. Each attribute first resolves the domain service. If
 * that service reports IsSecure, access is granted outright; otherwise an AuthorizationType, a
 * resource key and the request headers go to BeltaroAutorization.ValidateAuthorization. The
 * service comes from the AuthorizationContext when the framework supplies one, while a direct call
 * to Authorize stores the service in an instance field and then runs the same check with a null
 * context. The classes differ only in the AuthorizationType they pass and the entity named at the
 * end of the key.
 */
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using System.Transactions;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.LinqExtensions;
using Beltaro.CadastroBase.BM;
using Beltaro.Operacional.ClienteVarejo.BV;
using System.Linq.Expressions;
using Beltaro.Business.Common;
using Beltaro.Operacional.CadastroBase.BV;
using Beltaro.Data;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// Guards updates of CaixaClienteInfo; when the service is missing or not secure, it checks
    /// AuthorizationType.Rule.
    /// </summary>
    public class CaixaClienteInfoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// The principal argument is never read, so the result depends only on the resolved
        /// service, its IsSecure flag and the headers passed on.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService;


            // A secure service skips the external check. Otherwise the key joins assembly,
            // namespace and entity with '#', and the headers come from the service when one was
            // resolved or from ServiceHelper.GetHttpHeaders when none was. For example,
            // Authorize() with no argument leaves domainService null, so ValidateAuthorization
            // receives Rule, the CaixaClienteInfo key and the current HTTP headers.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Rule, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.CaixaClienteInfo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private CadastroPfjDomainService _domainService = null;
        /// <summary>
        /// Lets code run the check directly instead of through the attribute pipeline; the service
        /// argument defaults to null.
        /// </summary>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            // This assignment must come before IsAuthorized runs, because the null context below
            // makes IsAuthorized read this field. The value stays on the instance until the next
            // Authorize call replaces it.
            _domainService = domainService;
            // The null context is what sends service resolution to the stored field instead of to
            // GetService.
            return IsAuthorized(null, null);
        }

    }
    /// <summary>
    /// Insert counterpart for CaixaClienteInfo; it follows the same flow as the update attribute
    /// but checks AuthorizationType.Right.
    /// </summary>
    public class CaixaClienteInfoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // If the context returns no service, or an object of another type, the as cast yields
            // null, and the check falls through to validation with HTTP headers from
            // ServiceHelper.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService;


            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Right, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.CaixaClienteInfo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Holds the service passed to Authorize and is read only when the check runs without a
        /// context.
        /// </summary>
        private CadastroPfjDomainService _domainService = null;
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    /// <summary>
    /// Delete counterpart for CaixaClienteInfo; it checks AuthorizationType.Execute.
    /// </summary>
    public class CaixaClienteInfoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService;


            // As in the other attributes, the IsSecure shortcut applies only when a service was
            // resolved; a null service always goes through ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Execute, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.CaixaClienteInfo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private CadastroPfjDomainService _domainService = null;
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    /// <summary>
    /// Query counterpart for CaixaClienteInfo; it checks AuthorizationType.Query.
    /// </summary>
    public class CaixaClienteInfoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // When the framework provides a context, this attribute ignores any service stored
            // earlier by Authorize.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService;


            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.CaixaClienteInfo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private CadastroPfjDomainService _domainService = null;
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    /// <summary>
    /// Update check for CadastraFilialAdministrativoRetorno; the logic matches the CaixaClienteInfo
    /// attributes, and only the entity at the end of the key changes, with AuthorizationType.Rule.
    /// </summary>
    public class CadastraFilialAdministrativoRetornoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService;


            // A secure service returns Allowed without calling BeltaroAutorization; every other
            // case gets its result from ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Rule, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.CadastraFilialAdministrativoRetorno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private CadastroPfjDomainService _domainService = null;
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    /// <summary>
    /// Insert check for CadastraFilialAdministrativoRetorno; it uses AuthorizationType.Right.
    /// </summary>
    public class CadastraFilialAdministrativoRetornoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService;


            // The headers come from the resolved service when there is one, so calls made through
            // Authorize with a service carry that service's headers rather than the ambient HTTP
            // ones.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Right, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.CadastraFilialAdministrativoRetorno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private CadastroPfjDomainService _domainService = null;
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    /// <summary>
    /// Delete check for CadastraFilialAdministrativoRetorno; it uses AuthorizationType.Execute.
    /// </summary>
    public class CadastraFilialAdministrativoRetornoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService;


            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Execute, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.CadastraFilialAdministrativoRetorno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private CadastroPfjDomainService _domainService = null;
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    /// <summary>
    /// Query check for CadastraFilialAdministrativoRetorno; it uses AuthorizationType.Query.
    /// </summary>
    public class CadastraFilialAdministrativoRetornoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService)) as Beltaro.CadastroBase.BV.CadastroPfj.CadastroPfjDomainService;


            // An Authorize call with a service whose IsSecure is false still reaches
            // ValidateAuthorization, with Query and that service's headers.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.CadastraFilialAdministrativoRetorno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private CadastroPfjDomainService _domainService = null;
        /// <summary>
        /// Calling this with a secure service returns Allowed at once; calling it with none
        /// validates against the current request headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // Runs the same override the framework calls, so direct and attribute-driven checks
            // share one decision path.
            return IsAuthorized(null, null);
        }

    }

}
