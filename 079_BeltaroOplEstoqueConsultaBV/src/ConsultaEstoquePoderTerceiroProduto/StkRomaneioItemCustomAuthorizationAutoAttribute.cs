/*
 * Nine authorization attributes for the ConsultaEstoquePoderTerceiroProduto domain service, each
 * tied to one operation type (Query, Update, Insert or Delete), decide whether a call may proceed.
 * Each works the same way: IsAuthorized finds a domain service, allows the call at once if that
 * service reports IsSecure, and otherwise passes the operation type, a fixed '#'-separated
 * resource key and a set of headers to ValidateAuthorization. The service comes from the
 * authorization context when the attribute pipeline supplies one. Authorize lets code run the same
 * check by storing a service in a field and then calling IsAuthorized with a null context, so the
 * field must be set before that call.
 */
#pragma warning disable 1591

using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
    /// <summary>
    /// Guards Query access; the class name says StkRomaneioItem, and this is the first of the three
    /// Query attributes in the file.
    /// </summary>
    public class StkRomaneioItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private ConsultaEstoquePoderTerceiroProdutoDomainService _domainService = null;

		/// <summary>
		/// The principal argument is never read; the decision rests only on the resolved domain
		/// service and the headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroProdutoDomainService)) as ConsultaEstoquePoderTerceiroProdutoDomainService;

            // Three outcomes, traced: a resolved service with IsSecure true returns Allowed
            // without calling the validator; a service with IsSecure false is validated with its
            // own Headers; no service (null field, or a context whose service is missing or of
            // another type, so the 'as' cast yields null) is validated with
            // ServiceHelper.GetHttpHeaders().
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// This is an entry point for calling the same check from code instead of through the
		/// attribute pipeline.
		/// </summary>
		public AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroProdutoDomainService domainService = null)
		{
			// Must be assigned before IsAuthorized runs, because the null context passed next
			// makes IsAuthorized read this field instead of asking a context.
			this._domainService = domainService;

			// Both arguments are null, so the principal is ignored and the stored field decides
			// the path; a null field sends the check to the request headers.
			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Same check as the Query attribute above, but reports the operation to the validator as
    /// Update.
    /// </summary>
    public class StkRomaneioItemRelacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Holds the service last given to Authorize; it stays set between calls and is read only
		/// when IsAuthorized gets a null context.
		/// </summary>
		private ConsultaEstoquePoderTerceiroProdutoDomainService _domainService = null;

		/// <summary>
		/// A context that cannot supply this service type makes domainService null, so validation
		/// falls back to the request headers rather than failing.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroProdutoDomainService)) as ConsultaEstoquePoderTerceiroProdutoDomainService;

            // IsSecure short-circuits: when it is true, ValidateAuthorization is never called and
            // no headers are read.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Omitting the argument clears any service stored by an earlier call, so each call sets
		/// the field afresh.
		/// </summary>
		public AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroProdutoDomainService domainService = null)
		{
			this._domainService = domainService;

			// Returns whatever IsAuthorized decides; no extra checks are added here.
			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Insert variant: same resolution order, with AuthorizationType.Insert sent to the validator.
    /// </summary>
    public class StkRomaneioItemRelacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaEstoquePoderTerceiroProdutoDomainService _domainService = null;

		/// <summary>
		/// Same lookup order: the context first, and only with a null context the field set by
		/// Authorize.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroProdutoDomainService)) as ConsultaEstoquePoderTerceiroProdutoDomainService;

            // Only the AuthorizationType argument differs from the sibling attributes; the
            // resource key and header choice are identical.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the service and runs the check without a context, as in the other attributes.
		/// </summary>
		public AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroProdutoDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Delete variant of the same check.
    /// </summary>
    public class StkRomaneioItemRelacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaEstoquePoderTerceiroProdutoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A non-null context always wins here, even if Authorize stored a service earlier on
            // this instance.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroProdutoDomainService)) as ConsultaEstoquePoderTerceiroProdutoDomainService;

            // Delete is the operation type passed when the service is absent or reports IsSecure
            // false.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Calling this with a service whose IsSecure is true returns Allowed without contacting
		/// the validator.
		/// </summary>
		public AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroProdutoDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Second Query attribute, identical in logic to the first one in the file.
    /// </summary>
    public class StkRomaneioItemRelacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaEstoquePoderTerceiroProdutoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroProdutoDomainService)) as ConsultaEstoquePoderTerceiroProdutoDomainService;

            // Passes AuthorizationType.Query with the same resource key as the first Query
            // attribute.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Same contract: the field is written first, then read by IsAuthorized through the null
		/// context.
		/// </summary>
		public AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroProdutoDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Update check whose class name says StkRomaneioReferenciado; its resource key is the same
    /// string used by every other attribute here.
    /// </summary>
    public class StkRomaneioReferenciadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaEstoquePoderTerceiroProdutoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroProdutoDomainService)) as ConsultaEstoquePoderTerceiroProdutoDomainService;

            // Update is sent to the validator unless the resolved service reports IsSecure.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroProdutoDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Insert check for the StkRomaneioReferenciado name, same flow as the other Insert attribute.
    /// </summary>
    public class StkRomaneioReferenciadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaEstoquePoderTerceiroProdutoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroProdutoDomainService)) as ConsultaEstoquePoderTerceiroProdutoDomainService;

            // With no service resolved, headers come from ServiceHelper.GetHttpHeaders() instead
            // of a service's Headers property.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroProdutoDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Delete check for the StkRomaneioReferenciado name.
    /// </summary>
    public class StkRomaneioReferenciadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaEstoquePoderTerceiroProdutoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroProdutoDomainService)) as ConsultaEstoquePoderTerceiroProdutoDomainService;

            // Delete is the operation type sent; the secure-service shortcut comes before it, as
            // in every attribute here.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroProdutoDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Third Query attribute; last of the nine.
    /// </summary>
    public class StkRomaneioReferenciadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private ConsultaEstoquePoderTerceiroProdutoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroProdutoDomainService)) as ConsultaEstoquePoderTerceiroProdutoDomainService;

            // Query again, so the last three attributes repeat the operation types of the first
            // four in order: Query, then Update, Insert, Delete, Query.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Passing null makes the check rely on the HTTP request headers.
		/// </summary>
		public AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroProdutoDomainService domainService = null)
		{
			// The field keeps this value after the call returns; a later pipeline call with a
			// context does not read it.
			this._domainService = domainService;

			// Null arguments route IsAuthorized to the stored field, which makes this the only
			// path where that field matters.
			return this.IsAuthorized(null, null);
		}
	}
}
#pragma warning restore 1591
