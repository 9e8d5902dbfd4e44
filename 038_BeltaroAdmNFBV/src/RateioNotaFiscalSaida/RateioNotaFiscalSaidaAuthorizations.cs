/*
 * Decides whether the caller may query, insert, update or delete on the outbound invoice split
 * screen. The abstract attribute holds one operation and runs the check. Each of its sixteen
 * subclasses fixes one of four operations for one of four entity names, yet every one sends the
 * same resource key, so only the operation sets them apart. The domain-service pipeline calls
 * IsAuthorized with a context to resolve the service from, while server code calls Authorize,
 * which stores the service in a field and then calls IsAuthorized with nulls.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.RateioNotaFiscalSaida
{
    /// <summary>
    /// The outbound invoice split screen's per-view permission checks, as its inbound sibling's: allowed for a trusted
    /// (secure) service, otherwise decided by the permission service on the screen's resource key (its invoice view) for
    /// the check's operation.
    /// </summary>
    public abstract class RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The AuthorizationType handed to the permission service, fixed by each subclass's
        /// constructor.
        /// </summary>
        private readonly AuthorizationType _operation;
        /// <summary>
        /// Overwritten on every Authorize call, with null when no service is passed, and read only
        /// on the context-less branch of IsAuthorized; the pipeline branch ignores it.
        /// </summary>
        private RateioNotaFiscalSaidaDomainService _domainService = null;

        protected RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute(AuthorizationType operation)
        {
            this._operation = operation;
        }

        /// <summary>
        /// A null context marks the Authorize path and picks the stored service; otherwise the
        /// service is looked up in the context, and the as-cast yields null if none of this type is
        /// there. Example: the pipeline checks a query on a service whose IsSecure is already set,
        /// and the result is Allowed with no call to the permission service.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RateioNotaFiscalSaidaDomainService)) as RateioNotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Every subclass sends this one key, so one right per operation on it covers invoices,
            // items and both kinds of shares alike. Headers come from the service when one was
            // found, else from the HTTP request being served.
            return BeltaroAutorization.ValidateAuthorization(this._operation, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalSaida",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>Checks the caller for the service's own operations (domainService null: the current request's headers).</summary>
        public AuthorizationResult Authorize(RateioNotaFiscalSaidaDomainService domainService = null)
        {
            // The field must be set before the call, because IsAuthorized(null, null) takes the
            // null-context branch, which reads it.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Each subclass only binds an operation; the entity in its name changes neither the resource
    /// key nor the headers used.
    /// </summary>
    public class LnfNotaFiscalSaidaUpdateCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalSaidaUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { }
    }

    public class LnfNotaFiscalSaidaInsertCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalSaidaInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { }
    }

    public class LnfNotaFiscalSaidaDeleteCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalSaidaDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { }
    }

    public class LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { }
    }

    public class LnfNotaFiscalItemSaidaUpdateCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalItemSaidaUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { }
    }

    public class LnfNotaFiscalItemSaidaInsertCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalItemSaidaInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { }
    }

    public class LnfNotaFiscalItemSaidaDeleteCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalItemSaidaDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { }
    }

    public class LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { }
    }

    public class LnfNotaFiscalItemRateioUpdateCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalItemRateioUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { }
    }

    public class LnfNotaFiscalItemRateioInsertCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalItemRateioInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { }
    }

    public class LnfNotaFiscalItemRateioDeleteCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalItemRateioDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { }
    }

    public class LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { }
    }

    public class LnfNotaFiscalRateioUpdateCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalRateioUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { }
    }

    public class LnfNotaFiscalRateioInsertCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalRateioInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { }
    }

    public class LnfNotaFiscalRateioDeleteCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalRateioDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { }
    }

    public class LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute : RateioNotaFiscalSaidaCustomAuthorizationAutoAttribute
    {
        public LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { }
    }
}
