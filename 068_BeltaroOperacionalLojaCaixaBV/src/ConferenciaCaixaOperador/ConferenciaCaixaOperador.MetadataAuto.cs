/*
 * Declares the permission checks for ConferenciaCaixaOperadorDomainService and the data shapes of
 * its lookup lists. Each AuthorizationAttribute subclass pairs one entity with one operation, and
 * all of them decide a request the same way. They find the domain service, allow at once if it
 * reports IsSecure, and otherwise hand BeltaroAutorization.ValidateAuthorization an operation
 * type, a fixed resource key and the request headers. The framework enters through IsAuthorized
 * with a context. Other code enters through Authorize, which first stores the service in a
 * per-instance field that IsAuthorized reads when the context is null. The LookUp classes are
 * data-contract records whose class metadata names a table and its key property, and whose setters
 * store only changed values.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador
{
    /// <summary>
    /// Guards updates of ExtratoCaixas by asking for AuthorizationType.Edit. The resource key it
    /// passes ends in .Filtro and is the same string in every attribute of this file, so the
    /// operation type is the only thing that separates these checks for one key.
    /// </summary>
    public class ExtratoCaixasUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Reached from the framework with a live context, or from Authorize with both arguments
        /// null. The principal argument is never read, so the caller's identity reaches
        /// ValidateAuthorization only through the headers.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService;
            // When a domain service is present and reports IsSecure as true, a check already
            // passed, so the call is allowed and ValidateAuthorization is not reached.
            if (((domainService != null) && domainService.IsSecure)) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			// Falls through to the central check and returns its AuthorizationResult unchanged,
			// whether allowed or denied. Headers come from the found domain service when there is
			// one. Otherwise they come from ServiceHelper.GetHttpHeaders(): for example,
			// Authorize() with no argument leaves the service null and lands on that branch.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Edit, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Entry point for code outside the framework pipeline. Passing a null context to
        /// IsAuthorized is what makes it take the stored field instead of calling GetService. The
        /// field is written first so the check does not see a service left by an earlier call on
        /// the same instance.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService domainService = null)
        {
            // Replaces whatever an earlier call stored; calling with no argument resets it to
            // null.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService _domainService = null;
    }

    /// <summary>
    /// Creation check for ExtratoCaixas. Its code matches the Update variant except that it passes
    /// AuthorizationType.Insert.
    /// </summary>
    public class ExtratoCaixasInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // GetService is asked for ConferenciaCaixaOperadorDomainService and cast with as. A
            // context that holds no such service, or one of another type, therefore yields null
            // here instead of throwing.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService;
            // The && runs the null test before IsSecure is read, so a missing service falls
            // through to ValidateAuthorization instead of throwing.
            if (((domainService != null) && domainService.IsSecure)) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			// Insert permission on the shared .Filtro key. The headers are chosen the same way as
			// in the other attributes: the service's own headers if it exists, else
			// GetHttpHeaders().
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
 
        /// <summary>
        /// Same two-step contract as the other Authorize methods: remember the service, then check
        /// with no context. With the default null argument the IsSecure shortcut cannot apply, so
        /// the decision always goes to ValidateAuthorization.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Per-instance state. It lives until the next Authorize call on this object, and a
        /// framework call that supplies a context ignores it.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService _domainService = null;
    }

    /// <summary>
    /// Removal check for ExtratoCaixas, mapped to AuthorizationType.Delete.
    /// </summary>
    public class ExtratoCaixasDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService;
            if (((domainService != null) && domainService.IsSecure)) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			// Example: a service whose IsSecure is false reaches this line with its own Headers,
			// and ValidateAuthorization alone decides Delete for the .Filtro key.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Stores the service and then checks; the result for a given service and headers is
        /// whatever the Delete request against the shared key returns.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Read by IsAuthorized only when it is called with a null context, as Authorize does.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService _domainService = null;
    }

    /// <summary>
    /// Read check for ExtratoCaixas. Query maps to AuthorizationType.Consult, which is the type
    /// every Query attribute in this file uses.
    /// </summary>
    public class ExtratoCaixasQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService;
            if (((domainService != null) && domainService.IsSecure)) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			// Consult request on the same .Filtro key. A secure domain service never reaches this
			// line, because the shortcut above has already returned Allowed.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Consult, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Lets callers run the read check directly, for example before loading data outside the
        /// pipeline, with the given service or none.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Holds the last service passed to Authorize on this instance; it starts as null.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService _domainService = null;
    }

    /// <summary>
    /// ExtratoCheques gets the same four checks as ExtratoCaixas, starting with Edit for updates.
    /// The key string is also the same, so updates to both extracts are decided by an identical
    /// Edit request with the same key and headers.
    /// </summary>
    public class ExtratoChequesUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The lookup by type can only find ConferenciaCaixaOperadorDomainService, so these
            // checks are bound to that one service.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService;
            if (((domainService != null) && domainService.IsSecure)) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			// Edit request: AuthorizationType.Edit, the shared key, and headers taken from the
			// service or from the HTTP helper.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Edit, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Direct entry for update checks on ExtratoCheques. The stored field is what
        /// IsAuthorized(null, null) reads.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService _domainService = null;
    }

    /// <summary>
    /// Creation check for ExtratoCheques, passing AuthorizationType.Insert.
    /// </summary>
    public class ExtratoChequesInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService;
            // An IsSecure service skips the permission lookup here exactly as in the ExtratoCaixas
            // checks.
            if (((domainService != null) && domainService.IsSecure)) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			// Insert request, built the same way as for ExtratoCaixas, so both entities get the
			// same answer for the same caller.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
 
        /// <summary>
        /// Records the service before checking, because IsAuthorized is called without a context
        /// and has no other way to obtain it.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService _domainService = null;
    }

    /// <summary>
    /// Removal check for ExtratoCheques, passing AuthorizationType.Delete.
    /// </summary>
    public class ExtratoChequesDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService;
            if (((domainService != null) && domainService.IsSecure)) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			// Delete request on the shared key. With no service found, the headers come from
			// ServiceHelper.GetHttpHeaders().
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Authorize with a secure service returns Allowed without calling ValidateAuthorization;
        /// with any other service it does call it.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService _domainService = null;
    }

    /// <summary>
    /// Read check for ExtratoCheques, mapping Query to AuthorizationType.Consult.
    /// </summary>
    public class ExtratoChequesQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService;
            if (((domainService != null) && domainService.IsSecure)) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			// Consult request. It is the same request as the ExtratoCaixas Query check, so both
			// read checks agree for a given caller.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Consult, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Same remember-then-check sequence as the other Authorize methods.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService _domainService = null;
    }

    /// <summary>
    /// Filtro is the entity named at the end of the shared resource key. Its four checks use the
    /// same Edit, Insert, Delete and Consult mapping as the extracts; this one handles updates with
    /// Edit.
    /// </summary>
    public class FiltroUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService;
            if (((domainService != null) && domainService.IsSecure)) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			// Edit request for Filtro, identical in arguments to the ExtratoCaixas and
			// ExtratoCheques update checks.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Edit, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Stores the service and then runs the context-free check.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService _domainService = null;
    }

    /// <summary>
    /// Creation check for Filtro, passing AuthorizationType.Insert.
    /// </summary>
    public class FiltroInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService;
            if (((domainService != null) && domainService.IsSecure)) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			// Insert request with the shared key and the chosen headers.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
 
        /// <summary>
        /// Calling this with no argument forces the header lookup through
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService _domainService = null;
    }

    /// <summary>
    /// Removal check for Filtro, passing AuthorizationType.Delete.
    /// </summary>
    public class FiltroDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService;
            if (((domainService != null) && domainService.IsSecure)) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			// Delete request on the shared key, reached only when no secure service was found.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Writes the field, then checks; two overlapping calls on one instance both write the same
        /// field before reading it.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService _domainService = null;
    }

    /// <summary>
    /// Read check for Filtro, mapping Query to AuthorizationType.Consult.
    /// </summary>
    public class FiltroQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService;
            if (((domainService != null) && domainService.IsSecure)) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			// Consult request; the returned AuthorizationResult is passed straight back.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Consult, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Context-free read check for Filtro, using the given service or, when none is given, the
        /// helper's headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService _domainService = null;
    }

    /// <summary>
    /// Store lookup row, serialized by data contract, and by the XML serializer with properties
    /// written as attributes. The class-level FunctionalPoint value is a list of Name[value] pairs
    /// split by semicolons. Entities[LJV_LOJA:IdLoja] pairs the table with the property marked
    /// Key() below, and EdmEntityName repeats the table name.
    /// </summary>
    [
    System.Serializable(),
    System.Runtime.Serialization.DataContractAttribute(IsReference = false),
    Beltaro.Tools.FunctionalPoint("ClassDescription[Loja];DisplayName[Loja];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        #region Propriedades
        
        private string _CodLoja;
		/// <summary>
		/// StringLength(20) is a validation rule only: the setter accepts longer text, and the
		/// limit applies only where data annotations are validated. Order 0 puts the code first,
		/// and FilterDataKey names the column LJV_LOJA.COD_LOJA tied to this property.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		[
		System.Xml.Serialization.XmlAttribute(),
		System.ComponentModel.DataAnnotations.Editable(true),
		System.ComponentModel.DataAnnotations.Display(Name = "Código", Description = "", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null),
		System.ComponentModel.DataAnnotations.StringLength(20),
		Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // The != on strings compares by value, so assigning an equal string leaves the
                // field as it is. The setter raises no change notification, so skipping the
                // assignment has no other effect.
                if ((this._CodLoja != value))
                {
                    this._CodLoja = value;
                }
            }
        }
        
        private string _DescLoja;
		/// <summary>
		/// Second column (Order 1), labelled Nome, limited to 60 characters by validation and tied
		/// to LJV_LOJA.DESC_LOJA.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		[
		System.Xml.Serialization.XmlAttribute(),
		System.ComponentModel.DataAnnotations.Editable(true),
		System.ComponentModel.DataAnnotations.Display(Name = "Nome", Description = "", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null),
		System.ComponentModel.DataAnnotations.StringLength(60),
		Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if ((this._DescLoja != value))
                {
                    this._DescLoja = value;
                }
            }
        }
        
        private int _IdLoja;
		[System.Runtime.Serialization.DataMember()]
		[
		System.ComponentModel.DataAnnotations.Key(),
		System.Xml.Serialization.XmlAttribute(),
		System.ComponentModel.DataAnnotations.Editable(true),
		System.ComponentModel.DataAnnotations.Display(Name = "Id Loja", Description = "", Order=2, AutoGenerateField = false, GroupName = "", ResourceType = null),
		Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                if ((this._IdLoja != value))
                {
                    this._IdLoja = value;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Operator lookup over LJV_VENDEDOR, keyed by IdVendedor. Besides code, name and id, it
    /// carries the IndicaOperadorCaixa flag column.
    /// </summary>
    [
    System.Serializable(),
    System.Runtime.Serialization.DataContractAttribute(IsReference = false),
    Beltaro.Tools.FunctionalPoint("ClassDescription[Operador];DisplayName[Operador];Height[0];Width[0];Entities[LJV_VENDEDOR:IdVendedor];EdmEntityName[LJV_VENDEDOR]")]
    public class LookUpLjvVendedor
    {
        #region Propriedades
        
        private string _CodVendedor;
		/// <summary>
		/// Code column, first in display order, validated to at most 20 characters and tied to
		/// LJV_VENDEDOR.COD_VENDEDOR.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		[
		System.Xml.Serialization.XmlAttribute(),
		System.ComponentModel.DataAnnotations.Editable(true),
		System.ComponentModel.DataAnnotations.Display(Name = "Código", Description = "", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null),
		System.ComponentModel.DataAnnotations.StringLength(20),
		Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.COD_VENDEDOR]")]
        public string CodVendedor
        {
            get
            {
                return this._CodVendedor;
            }
            set
            {
                if ((this._CodVendedor != value))
                {
                    this._CodVendedor = value;
                }
            }
        }
        
        private string _NomeVendedor;
		/// <summary>
		/// Name column, validated to at most 120 characters, twice the 60 allowed for the store
		/// name.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		[
		System.Xml.Serialization.XmlAttribute(),
		System.ComponentModel.DataAnnotations.Editable(true),
		System.ComponentModel.DataAnnotations.Display(Name = "Nome", Description = "", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null),
		System.ComponentModel.DataAnnotations.StringLength(120),
		Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.NOME_VENDEDOR]")]
        public string NomeVendedor
        {
            get
            {
                return this._NomeVendedor;
            }
            set
            {
                if ((this._NomeVendedor != value))
                {
                    this._NomeVendedor = value;
                }
            }
        }
        
        private int _IdVendedor;
		[System.Runtime.Serialization.DataMember()]
		[
		System.ComponentModel.DataAnnotations.Key(),
		System.Xml.Serialization.XmlAttribute(),
		System.ComponentModel.DataAnnotations.Editable(true),
		System.ComponentModel.DataAnnotations.Display(Name = "Id Vendedor", Description = "", Order=2, AutoGenerateField = false, GroupName = "", ResourceType = null),
		Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.ID_VENDEDOR]")]
        public int IdVendedor
        {
            get
            {
                return this._IdVendedor;
            }
            set
            {
                if ((this._IdVendedor != value))
                {
                    this._IdVendedor = value;
                }
            }
        }
        
        private bool _IndicaOperadorCaixa;
		/// <summary>
		/// The only bool in these lookups. Its FunctionalPoint names ObjectClass[CheckBox] where
		/// the other properties name TextBox, and AutoGenerateField = false hides it from generated
		/// fields. A new instance holds false.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		[
		System.Xml.Serialization.XmlAttribute(),
		System.ComponentModel.DataAnnotations.Editable(true),
		System.ComponentModel.DataAnnotations.Display(Name = "Indica Operador Caixa", Description = "", Order=3, AutoGenerateField = false, GroupName = "", ResourceType = null),
		Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_VENDEDOR.INDICA_OPERADOR_CAIXA]")]
        public bool IndicaOperadorCaixa
        {
            get
            {
                return this._IndicaOperadorCaixa;
            }
            set
            {
                // The bool comparison behaves like the other setters: assigning the current value
                // changes nothing.
                if ((this._IndicaOperadorCaixa != value))
                {
                    this._IndicaOperadorCaixa = value;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Lookup with a key property only. The ClassDescription is empty, the DisplayName is Consulta
    /// Redução Z, and the Entities pair ties LJV_ECF_REDUCAO to IdConsulta.
    /// </summary>
    [
    System.Serializable(),
    System.Runtime.Serialization.DataContractAttribute(IsReference = false),
    Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Consulta Redução Z];Height[0];Width[0];Entities[LJV_ECF_REDUCAO:IdConsulta];EdmEntityName[LJV_ECF_REDUCAO]")]
    public class LookUpConsultaReducaoZ
    {
        #region Propriedades
        
        private int _IdConsulta;
		/// <summary>
		/// Unlike the store and operator ids, this key has an empty display Name and
		/// AutoGenerateField = true. Its FunctionalPoint also gives FilterDataKey[0] instead of a
		/// table.column name.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		[
		System.ComponentModel.DataAnnotations.Key(),
		System.Xml.Serialization.XmlAttribute(),
		System.ComponentModel.DataAnnotations.Editable(true),
		System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null),
		Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public int IdConsulta
        {
            get
            {
                return this._IdConsulta;
            }
            set
            {
                if ((this._IdConsulta != value))
                {
                    this._IdConsulta = value;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Key-only lookup on LJV_CAIXA_CTRL. LookUpDeposito below declares the same table and the same
    /// IdContaMov key, and only DisplayName tells the two apart.
    /// </summary>
    [
    System.Serializable(),
    System.Runtime.Serialization.DataContractAttribute(IsReference = false),
    Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Conferência Quebra e Sobra de Caixa];Height[0];Width[0];Entities[LJV_CAIXA_CTRL:IdContaMov];EdmEntityName[LJV_CAIXA_CTRL]")]
    public class LookUpQuebraSobraCaixa
    {
        #region Propriedades
        
        private int _IdContaMov;
		/// <summary>
		/// Identity of the LJV_CAIXA_CTRL row, as named in the Entities pair, with the same empty
		/// label and FilterDataKey[0] as IdConsulta.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		[
		System.ComponentModel.DataAnnotations.Key(),
		System.Xml.Serialization.XmlAttribute(),
		System.ComponentModel.DataAnnotations.Editable(true),
		System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null),
		Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public int IdContaMov
        {
            get
            {
                return this._IdContaMov;
            }
            set
            {
                if ((this._IdContaMov != value))
                {
                    this._IdContaMov = value;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Second lookup on LJV_CAIXA_CTRL with the IdContaMov key; its own DisplayName is Depósito e
    /// Transferência.
    /// </summary>
    [
    System.Serializable(),
    System.Runtime.Serialization.DataContractAttribute(IsReference = false),
    Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Depósito e Transferência];Height[0];Width[0];Entities[LJV_CAIXA_CTRL:IdContaMov];EdmEntityName[LJV_CAIXA_CTRL]")]
    public class LookUpDeposito
    {
        #region Propriedades
        
        private int _IdContaMov;
		/// <summary>
		/// Same key declaration as in LookUpQuebraSobraCaixa, so a value read from one class can be
		/// assigned to the other without conversion.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		[
		System.ComponentModel.DataAnnotations.Key(),
		System.Xml.Serialization.XmlAttribute(),
		System.ComponentModel.DataAnnotations.Editable(true),
		System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null),
		Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public int IdContaMov
        {
            get
            {
                return this._IdContaMov;
            }
            set
            {
                if ((this._IdContaMov != value))
                {
                    this._IdContaMov = value;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Update check for Pagamentos_Detalhes. It asks for AuthorizationType.Edit against the same
    /// .Filtro key as every other check in this file.
    /// </summary>
    public class Pagamentos_DetalhesUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService;
            // Same bypass as above: a service that is already secure allows the update with no
            // further permission check.
            if (((domainService != null) && domainService.IsSecure)) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			// Edit request; headers come from the service when one was resolved, else from
			// ServiceHelper.GetHttpHeaders().
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Edit, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.Filtro", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Runs the update check outside the framework; the stored field is what the context-free
        /// call in IsAuthorized reads.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador.ConferenciaCaixaOperadorDomainService _domainService = null;
    }
}
