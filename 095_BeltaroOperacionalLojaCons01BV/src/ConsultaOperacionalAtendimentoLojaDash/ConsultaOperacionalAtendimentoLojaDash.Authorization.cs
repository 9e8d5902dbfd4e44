using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

// Implementing the domain service custom authorization methods is optional, and is not required to do CRUD.
// If you need to override the domain service's query, edit, insert, or delete behaviors, this
// class would be the place to do so. If, however, you need to add additional query or
// mutating methods, those must not be defined here; rather, they should be defined
// in the main domain service class file. TIP: If you place the new authorization
// methods in the main domain service class file, you can use Go To Definition to navigate from
// a mutating method name to see its authorization and business logic side-by-side.

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class ItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Update" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Update maps to Save. The secure-caller test above returns first, so this permission
			// is only demanded for calls that do not come through a trusted domain service.
			AuthorizationType authorizationType = AuthorizationType.Save;
			// Headers come from the domain service when one is known, otherwise from the current
			// HTTP request. The rights lookup uses this key together with the operation type, so
			// changing either one changes which permission the user must hold.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    // Passing null makes the check below use the current HTTP request headers and skip
		    // the secure-caller shortcut.
		    _domainService = domainService;

		    // Both arguments are null, so IsAuthorized cannot fetch a service from a context and
		    // relies only on the field set above. The principal is never read by the check.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class ItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Insert" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Insert maps to Create. This is reached only when no service is known or the known
			// one is not secure.
			AuthorizationType authorizationType = AuthorizationType.Create;
			// The service's own headers are preferred over the live HTTP request headers. The key
			// and Create type together select the right being checked.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    _domainService = domainService;

		    // With a null context, only the service assigned above can supply IsSecure and
		    // headers.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class ItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Delete" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Delete maps to the Delete right. Trusted callers return Allowed before this point
			// and are never checked for it.
			AuthorizationType authorizationType = AuthorizationType.Delete;
			// The headers carry the caller's identity to the rights check. They are taken from the
			// service when present, otherwise from the HTTP request.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    // Assigning null here drops any earlier service, so the check runs against the current
		    // HTTP request headers.
		    _domainService = domainService;

		    // No context is passed, so the service cannot be re-fetched and only the field set
		    // above is used.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class ItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Query" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Query maps to Read. Reads from a trusted service skip this check entirely.
			AuthorizationType authorizationType = AuthorizationType.Read;
			// Read is checked against the same key as the other operations in this class. Only the
			// operation type differs.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    _domainService = domainService;

		    // Passing null for the context means the field alone decides whether the caller counts
		    // as secure.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class ItemMercadologicoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Update" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Update maps to Save, matching the other Update attributes in this file.
			AuthorizationType authorizationType = AuthorizationType.Save;
			// Service headers win over HTTP request headers when a service is known. The result of
			// ValidateAuthorization is returned unchanged.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    _domainService = domainService;

		    // The context is null, so the service comes only from the field just assigned.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class ItemMercadologicoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Insert" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Insert maps to Create and is required only from callers that are not secure.
			AuthorizationType authorizationType = AuthorizationType.Create;
			// The key and operation type together pick the permission. Headers identify whose
			// rights are checked.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    // Null routes the check to the HTTP request headers.
		    _domainService = domainService;

		    // Without a context, only the field above can make this call count as coming from a
		    // trusted service.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class ItemMercadologicoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Delete" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Delete maps to Delete. Secure domain service callers never reach this line.
			AuthorizationType authorizationType = AuthorizationType.Delete;
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    _domainService = domainService;

		    // The field assigned above is the only source of a service here, because the context
		    // is null.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class ItemMercadologicoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Query" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Query maps to Read. Reads made from a trusted service return Allowed before this
			// point.
			AuthorizationType authorizationType = AuthorizationType.Read;
			// The Read right is checked under this key, with headers taken from the service when
			// one is known.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    // Passing null here forces the HTTP-header path and rules out the secure-caller
		    // shortcut.
		    _domainService = domainService;

		    // A null context leaves the field as the only way to find a service.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class LjvAtendimentoDashUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Later authorization contexts are not consulted once it holds a service.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Update" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Update maps to Save. It is checked only when no secure service is involved.
			AuthorizationType authorizationType = AuthorizationType.Save;
			// Headers come from the service if known, otherwise from the HTTP request. Key and
			// type together select the permission.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    _domainService = domainService;

		    // Both arguments are null, so only the field set above decides IsSecure and the header
		    // source.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class LjvAtendimentoDashInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Insert" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Insert maps to Create, required only for callers that are not secure.
			AuthorizationType authorizationType = AuthorizationType.Create;
			// The HTTP request headers are used otherwise.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    _domainService = domainService;

		    // The context is null, so the service comes only from the field above.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class LjvAtendimentoDashDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Delete" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Delete maps to Delete. Secure callers return Allowed before reaching here.
			AuthorizationType authorizationType = AuthorizationType.Delete;
			// The Delete right is checked under this key, with headers from the service or,
			// failing that, the request.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    // Null forces the check to use the HTTP request headers.
		    _domainService = domainService;

		    // Without a context, only the assigned field can mark the call as coming from a
		    // trusted service.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class LjvAtendimentoDashQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Query" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Query maps to Read. Trusted service calls skip it.
			AuthorizationType authorizationType = AuthorizationType.Read;
			// Read is validated with headers from the service when known, otherwise from the
			// current HTTP request.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    _domainService = domainService;

		    // Both arguments are null, so the field assigned above alone decides the outcome of
		    // the secure-caller test.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class LjvMovimentoTrocaWUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Update" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Update maps to Save and is demanded only from callers that are not secure.
			AuthorizationType authorizationType = AuthorizationType.Save;
			// Key and Save type together select the permission. Headers come from the service if
			// one is known.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    // Null makes the check use the request headers and rules out the IsSecure shortcut.
		    _domainService = domainService;

		    // The context is null, so only the field above can supply a service.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class LjvMovimentoTrocaWInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Insert" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Insert maps to Create. Secure domain service callers never reach this line.
			AuthorizationType authorizationType = AuthorizationType.Create;
			// Service headers are preferred over HTTP request headers. The validation result is
			// returned as is.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    _domainService = domainService;

		    // Without a context, the service can come only from the field just assigned.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class LjvMovimentoTrocaWDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Delete" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Delete maps to Delete. It is checked only when the caller is not a secure domain
			// service.
			AuthorizationType authorizationType = AuthorizationType.Delete;
			// The Delete right is checked under this key, using service headers when available and
			// request headers otherwise.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    _domainService = domainService;

		    // A null context means only the field above decides whether the call counts as secure.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class LjvMovimentoTrocaWQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Query" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Query maps to Read. Reads from a trusted service return Allowed before this point.
			AuthorizationType authorizationType = AuthorizationType.Read;
			// Read is validated with headers taken from the service when known, otherwise from the
			// HTTP request.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    _domainService = domainService;

		    // Both arguments are null, so the field set above is the only source of a service.
		    return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Custom authorization attribute derived from <see cref="AuthorizationAttribute"/>.
    /// </summary>
    public class LojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaOperacionalAtendimentoLojaDashDomainService _domainService = null;

        /// <summary>
        /// Custom authorization validation method.
        /// </summary>
        /// <param name="principal">Contains information about the user.</param>
        /// <param name="authorizationContext"><see cref="AuthorizationContext"/> representing the current context.</param>
        /// <returns>Returns the <see cref="AuthorizationResult"/> that represents the success or failure of the authorization.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If we don't have a domain service yet, obtain it from the authorization context
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaOperacionalAtendimentoLojaDashDomainService)) as ConsultaOperacionalAtendimentoLojaDashDomainService;

           // We allow the user to call the domain service because its called by other domain services. Not authorize the EntitySet "Update" because its not necessary. 
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

			// Update maps to Save, required only from callers that are not secure.
			AuthorizationType authorizationType = AuthorizationType.Save;
			// Key and Save type select the permission.
			return BeltaroAutorization.ValidateAuthorization(authorizationType, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash#Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvAtendimentoDash", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executes the custom authorization attribute and returns a value that indicates whether the call is authorized.
        /// </summary>
        /// <param name="domainService">The calling domain service, if any.</param>
        /// <returns>An instance of the <see cref="AuthorizationResult"/> class.</returns>
		public AuthorizationResult Authorize(ConsultaOperacionalAtendimentoLojaDashDomainService domainService = null)
		{
		    // Null makes the check rely on the current HTTP request headers.
		    _domainService = domainService;

		    // The context is null, so IsSecure and the header source depend only on the field
		    // above.
		    return IsAuthorized(null, null);
		}
    }
}
