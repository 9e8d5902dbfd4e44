/*
 * Four authorization attributes decide whether a caller may update, insert, delete or query
 * records through ConsultaOperacionalAtendimentoLojaDashDomainService, and they differ only in the
 * AuthorizationType they pass on. Each can run inside the domain-service pipeline, where the
 * service comes from the AuthorizationContext, or through Authorize, which stores a service in the
 * attribute's field and then calls IsAuthorized with no context. A service with IsSecure set is
 * allowed outright. Otherwise BeltaroAutorization.ValidateAuthorization decides, using a fixed
 * '#'-separated resource key and headers taken either from the service or from ServiceHelper.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    /// <summary>
    /// Guards update operations; the decision is requested with AuthorizationType.Update.
    /// </summary>
    public class AtendimentoVendedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize, and overwritten on every call, even with null; IsAuthorized
        /// reads it only when it gets no context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            // A service marked IsSecure skips the central permission check entirely.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Headers come from the service when one was found. With no service, whether because
            // the context held none or because Authorize got no argument, they come from
            // ServiceHelper.GetHttpHeaders, and the IsSecure shortcut cannot apply.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run the check by hand outside the pipeline; calling it with no argument leaves
        /// only the ValidateAuthorization path.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            // The null context makes IsAuthorized read the field set just above instead of asking
            // a context; IsAuthorized never uses the principal argument.
            return IsAuthorized(null, null);
        }
    }

    public class AtendimentoVendedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The as cast yields null when the context holds no service of this type, so the check
			// then goes to ValidateAuthorization with ServiceHelper headers.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Same resource key as the other three attributes; only AuthorizationType.Insert sets
            // this check apart.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart, with the same flow as the update attribute.
    /// </summary>
    public class AtendimentoVendedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // A denial here is returned to the caller unchanged; nothing in this attribute retries
            // or falls back.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart, used for read access to the same resource key.
    /// </summary>
    public class AtendimentoVendedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Works like the other Authorize methods: the stored service stays on this attribute
        /// instance after the call returns.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
