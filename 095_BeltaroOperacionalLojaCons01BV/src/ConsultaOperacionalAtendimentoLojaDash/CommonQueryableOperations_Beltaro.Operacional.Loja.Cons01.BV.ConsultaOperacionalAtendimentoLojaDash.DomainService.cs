using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    public class AtendimentoVendedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service is looked up from the authorization context only when none is already
			// held. A service set through Authorize, or found on an earlier call, is kept in this
			// field and reused. With no context and no held service, the field stays null.
			if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            // A service marked IsSecure skips the central permission check entirely. That check
            // needs a service instance, so it never applies when no service was resolved.
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
            // The resource key is assembly, namespace and entity name joined by '#'. It must match
            // the key registered in the central permission system. Headers come from the domain
            // service when one is held; otherwise they are read from the current HTTP request.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Lets code run this check directly instead of through the attribute pipeline. Passing
        /// null clears any held service, so the check falls back to the HTTP request headers and
        /// never takes the IsSecure shortcut.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            // Principal and context may be null here. IsAuthorized never reads the principal, and
            // a null context skips the service lookup.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, but asks for Insert permission on the same entity key.
    /// </summary>
    public class AtendimentoVendedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, but asks for Delete permission on the same entity key.
    /// </summary>
    public class AtendimentoVendedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, but asks for Query permission. It runs before attendance
    /// records are read.
    /// </summary>
    public class AtendimentoVendedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
