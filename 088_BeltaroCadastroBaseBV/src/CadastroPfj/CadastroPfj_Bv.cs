/*
 * Four authorization attributes gate update, insert, delete and query operations on
 * TbcTransportadora, and they differ only in the AuthorizationType they pass. Each finds a
 * CadastroPfjDomainService, either from the framework's AuthorizationContext or from one stored by
 * Authorize. The operation is allowed outright when that service reports IsSecure. Otherwise the
 * check goes to BeltaroAutorization.ValidateAuthorization with a fixed resource path and the
 * request headers: the service's own headers if a service was found, else those from
 * ServiceHelper.GetHttpHeaders.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
	public class TbcTransportadoraUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the service is looked up there and the stored field is ignored. The
            // "as" cast yields null when the context offers no service of that type, which sends
            // the check to the header fallback below.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;			

            // A null service never takes the IsSecure shortcut, so it is always validated
            // externally.
            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Read only when IsAuthorized runs with a null context. It lives on the instance, so each
        /// Authorize call overwrites the service from the previous one.
        /// </summary>
        private CadastroPfjDomainService _domainService = null;

        /// <summary>
        /// Lets code run the check without the framework. Passing null, the default, makes
        /// validation use headers from ServiceHelper.GetHttpHeaders.
        /// </summary>
        public  AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            // The null context forces the branch that reads _domainService set just above. The
            // principal is never used.
            return IsAuthorized(null, null);
        }
	}

	public class TbcTransportadoraInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;			

            // Same decision as the update check, validated as an insert.
            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private CadastroPfjDomainService _domainService = null;

        public  AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	public class TbcTransportadoraDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;			

            // Same decision again, validated as a delete.
            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private CadastroPfjDomainService _domainService = null;

        public  AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            // Stored before the call so IsAuthorized can see it through the null-context branch.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	public class TbcTransportadoraQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;			

            // Same decision again, validated as a query.
            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private CadastroPfjDomainService _domainService = null;

        public  AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            // As in the other Authorize methods, this overwrites any service left by an earlier
            // call.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
 

}
