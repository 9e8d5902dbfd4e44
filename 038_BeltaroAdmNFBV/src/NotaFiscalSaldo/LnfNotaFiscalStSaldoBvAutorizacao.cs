/*
 * Twelve authorization attributes guard one entity resource key for the Update, Insert, Delete and
 * Query operations, in plain, Entrada and Integracao variants. Each one gets a
 * NotaFiscalSaldoDomainService from one of two places: the authorization context the framework
 * passes in, or, when Authorize is called directly, a field that Authorize sets first. A resolved
 * service with IsSecure set yields Allowed at once. Any other case calls
 * BeltaroAutorization.ValidateAuthorization with the operation type, the shared resource key, and
 * either the service's headers or those from ServiceHelper.GetHttpHeaders. All variants of the
 * same operation pass identical arguments, so they authorize alike.
 */
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaldo 
{
	#region Custom Authorization

	/// <summary>
	/// Authorizes updates of the balance. When no domain service is found or the service is not
	/// secure yet, the check goes to BeltaroAutorization with the Update type; only a service whose
	/// IsSecure is set (a check already passed) is let through without a check.
	/// </summary>
	public class LnfNotaFiscalStSaldoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Called by the framework with a live authorization context, or by Authorize with both
		/// arguments null. Example: a context whose service has IsSecure false returns whatever
		/// ValidateAuthorization gives for Update, using that service's Headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService)) as NotaFiscalSaldoDomainService;

            // A null service is treated like one not yet secure, so a missing context leads to the
            // check rather than to Allowed. Headers then come from ServiceHelper.GetHttpHeaders()
            // instead of the service.
            if (domainService == null || !domainService.IsSecure)
				return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaldo#Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			else
				return AuthorizationResult.Allowed;
		}
		
		/// <summary>
		/// Lets code outside the RIA pipeline run the same check.
		/// </summary>
		public AuthorizationResult Authorize(NotaFiscalSaldoDomainService domainService = null)
		{
            // This must be set before the call below, because IsAuthorized reads the field only
            // when its context is null. Calling Authorize() with no argument clears any service
            // left by an earlier call.
            _domainService = domainService;

            // Example: Authorize(svc) with svc.IsSecure true returns Allowed without calling
            // ValidateAuthorization. Authorize() with no service goes to ValidateAuthorization
            // with headers from ServiceHelper.GetHttpHeaders().
            return IsAuthorized(null, null);
		}

		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private NotaFiscalSaldoDomainService _domainService = null;
	}

	/// <summary>
	/// Insert counterpart of the update attribute.
	/// </summary>
	public class LnfNotaFiscalStSaldoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Same flow as the update attribute, but the check is made with AuthorizationType.Insert.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The as-cast turns a missing service, or a service of another type, into null, which
			// routes to the check below rather than to Allowed.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService)) as NotaFiscalSaldoDomainService;

            if (domainService == null || !domainService.IsSecure)
				return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaldo#Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			else
				return AuthorizationResult.Allowed;
		}
		
		/// <summary>
		/// Stores the given service and runs the insert check with no context. The stored service
		/// stays in this attribute instance until the next Authorize call overwrites it.
		/// </summary>
		public AuthorizationResult Authorize(NotaFiscalSaldoDomainService domainService = null)
		{
            _domainService = domainService;

            return IsAuthorized(null, null);
		}

		/// <summary>
		/// Only Authorize writes this field; when the context is not null, IsAuthorized ignores it.
		/// </summary>
		private NotaFiscalSaldoDomainService _domainService = null;
	}

	/// <summary>
	/// Delete counterpart: the same service resolution and fallback, checked with
	/// AuthorizationType.Delete against the same resource key.
	/// </summary>
	public class LnfNotaFiscalStSaldoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService)) as NotaFiscalSaldoDomainService;

            // Allowed here skips ValidateAuthorization entirely, so a delete on a service with
            // IsSecure set is not checked against the resource key again.
            if (domainService == null || !domainService.IsSecure)
				return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaldo#Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			else
				return AuthorizationResult.Allowed;
		}
		
		/// <summary>
		/// Direct entry point for the delete check. Pass the service when one exists so its
		/// IsSecure flag and Headers are used instead of ServiceHelper.GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize(NotaFiscalSaldoDomainService domainService = null)
		{
            _domainService = domainService;

            return IsAuthorized(null, null);
		}

		private NotaFiscalSaldoDomainService _domainService = null;
	}
    
	/// <summary>
	/// Query counterpart. A service not yet secure or unresolved sends reads through ValidateAuthorization
	/// with AuthorizationType.Query.
	/// </summary>
	public class LnfNotaFiscalStSaldoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Runs for reads. A null context means the call came through Authorize, so the stored
		/// field supplies the service.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService)) as NotaFiscalSaldoDomainService;

            if (domainService == null || !domainService.IsSecure)
				return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaldo#Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			else
				return AuthorizationResult.Allowed;
		}
		
		public AuthorizationResult Authorize(NotaFiscalSaldoDomainService domainService = null)
		{
            // Overwritten on every call, so a query check never reuses a service from an earlier
            // Authorize when this one passes null.
            _domainService = domainService;

            return IsAuthorized(null, null);
		}

		private NotaFiscalSaldoDomainService _domainService = null;
	}
    
	/// <summary>
	/// Entrada update variant: the Update type and the resource key match the plain update
	/// attribute, so both give the same result for the same service.
	/// </summary>
	public class LnfNotaFiscalStSaldoEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService)) as NotaFiscalSaldoDomainService;

            if (domainService == null || !domainService.IsSecure)
				return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaldo#Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			else
				return AuthorizationResult.Allowed;
		}
		
		public AuthorizationResult Authorize(NotaFiscalSaldoDomainService domainService = null)
		{
            _domainService = domainService;

            return IsAuthorized(null, null);
		}

		private NotaFiscalSaldoDomainService _domainService = null;
	}

	/// <summary>
	/// Entrada insert variant, with the same Insert type and resource key as the plain insert
	/// attribute.
	/// </summary>
	public class LnfNotaFiscalStSaldoEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService)) as NotaFiscalSaldoDomainService;

            if (domainService == null || !domainService.IsSecure)
				return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaldo#Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			else
				return AuthorizationResult.Allowed;
		}
		
		public AuthorizationResult Authorize(NotaFiscalSaldoDomainService domainService = null)
		{
            _domainService = domainService;

            return IsAuthorized(null, null);
		}

		private NotaFiscalSaldoDomainService _domainService = null;
	}

	/// <summary>
	/// Entrada delete variant, with the same Delete type and resource key as the plain delete
	/// attribute.
	/// </summary>
	public class LnfNotaFiscalStSaldoEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService)) as NotaFiscalSaldoDomainService;

            if (domainService == null || !domainService.IsSecure)
				return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaldo#Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			else
				return AuthorizationResult.Allowed;
		}
		
		public AuthorizationResult Authorize(NotaFiscalSaldoDomainService domainService = null)
		{
            _domainService = domainService;

            return IsAuthorized(null, null);
		}

		private NotaFiscalSaldoDomainService _domainService = null;
	}
    
	/// <summary>
	/// Entrada query variant, checked with AuthorizationType.Query against the same resource key as
	/// the other query attributes.
	/// </summary>
	public class LnfNotaFiscalStSaldoEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService)) as NotaFiscalSaldoDomainService;

            if (domainService == null || !domainService.IsSecure)
				return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaldo#Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			else
				return AuthorizationResult.Allowed;
		}
		
		public AuthorizationResult Authorize(NotaFiscalSaldoDomainService domainService = null)
		{
            _domainService = domainService;

            return IsAuthorized(null, null);
		}

		private NotaFiscalSaldoDomainService _domainService = null;
	}
    
	/// <summary>
	/// Integracao update variant; its arguments match those of the plain and Entrada update
	/// attributes.
	/// </summary>
	public class LnfNotaFiscalStSaldoIntegracaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService)) as NotaFiscalSaldoDomainService;

            if (domainService == null || !domainService.IsSecure)
				return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaldo#Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			else
				return AuthorizationResult.Allowed;
		}
		
		public AuthorizationResult Authorize(NotaFiscalSaldoDomainService domainService = null)
		{
            _domainService = domainService;

            return IsAuthorized(null, null);
		}

		private NotaFiscalSaldoDomainService _domainService = null;
	}

	/// <summary>
	/// Integracao insert variant, giving the same result as the other insert attributes for the
	/// same service.
	/// </summary>
	public class LnfNotaFiscalStSaldoIntegracaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService)) as NotaFiscalSaldoDomainService;

            if (domainService == null || !domainService.IsSecure)
				return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaldo#Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			else
				return AuthorizationResult.Allowed;
		}
		
		public AuthorizationResult Authorize(NotaFiscalSaldoDomainService domainService = null)
		{
            _domainService = domainService;

            return IsAuthorized(null, null);
		}

		private NotaFiscalSaldoDomainService _domainService = null;
	}

	/// <summary>
	/// Integracao delete variant, passing the Delete type and the shared resource key.
	/// </summary>
	public class LnfNotaFiscalStSaldoIntegracaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService)) as NotaFiscalSaldoDomainService;

            if (domainService == null || !domainService.IsSecure)
				return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaldo#Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			else
				return AuthorizationResult.Allowed;
		}
		
		public AuthorizationResult Authorize(NotaFiscalSaldoDomainService domainService = null)
		{
            _domainService = domainService;

            return IsAuthorized(null, null);
		}

		private NotaFiscalSaldoDomainService _domainService = null;
	}
    
	/// <summary>
	/// Integracao query variant, the last of the four query-type checks on this key.
	/// </summary>
	public class LnfNotaFiscalStSaldoIntegracaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Adm.NF.BV.NotaFiscalSaldo.NotaFiscalSaldoDomainService)) as NotaFiscalSaldoDomainService;

            // Example: with no context and Authorize() called without a service, domainService is
            // null, so the query check runs with ServiceHelper.GetHttpHeaders().
            if (domainService == null || !domainService.IsSecure)
				return BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaldo#Beltaro.Adm.NF.BV.NotaFiscalSaldo.LnfNotaFiscalStSaldo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
			else
				return AuthorizationResult.Allowed;
		}
		
		/// <summary>
		/// Resets the stored service on every call, so a service from a previous Authorize is never
		/// reused when this call passes null.
		/// </summary>
		public AuthorizationResult Authorize(NotaFiscalSaldoDomainService domainService = null)
		{
            _domainService = domainService;

            return IsAuthorized(null, null);
		}

		private NotaFiscalSaldoDomainService _domainService = null;
	}

	#endregion
}
