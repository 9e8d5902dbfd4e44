/*
 * Gates Delete, Query, Update and Insert operations through attribute classes that all run one
 * permission check, differing only in the operation kind they report. Each check first resolves
 * the domain service, from the authorization context the pipeline passes in or, when that context
 * is null, from the field its own Authorize method stored. A service whose IsSecure flag is true
 * is allowed at once. Otherwise the result comes from the ValidateAuthorization helper, given the
 * operation kind, one fixed resource key that every class here passes, and headers taken from the
 * service or, with no service, from ServiceHelper.GetHttpHeaders. Authorize stores the field
 * before it calls IsAuthorized, and that order is what makes the context-free path work.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Security.Principal;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Authorizes Delete operations. Its code matches the other Delete attributes below, so the
    /// class name is the only thing that tells them apart where they are applied.
    /// </summary>
    public class LnfNotaFiscalItemEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed at once when the resolved service reports IsSecure; otherwise returns
        /// whatever the helper decides for a Delete on the fixed resource key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            // The null test comes first, so a missing service never throws here and just falls
            // through to the helper. With IsSecure true, neither the helper nor the headers are
            // touched.
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers come from the resolved service when there is one, else from GetHttpHeaders.
            // Example: the pipeline calls with a context that has no such service registered, the
            // 'as' cast yields null, IsSecure is never read, and the helper receives
            // GetHttpHeaders output with AuthorizationType.Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        /// <summary>
        /// Lets server code run the Delete check outside the RIA Services pipeline.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            // Stored before the call below because IsAuthorized, handed a null context, reads this
            // field rather than a parameter. The value stays after the call returns, so a later
            // context-free check on the same instance sees it too.
            _domainService = domainService;
            // Both arguments are null, and the null context is what routes the service lookup to
            // the field. Called as Authorize() with no argument, the field is null and the check
            // goes straight to the helper with GetHttpHeaders.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    #region [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute - GERADO AUTOMATICAMENTE]
    /// <summary>
    /// Query counterpart of the Delete check above: same service lookup and IsSecure bypass, with
    /// AuthorizationType.Query sent to the helper.
    /// </summary>
    public class LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Reached from the RIA Services pipeline with a live context, or from Authorize with two
        /// nulls; the context argument alone decides where the service comes from.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // GetService is asked for the concrete domain service type, and the 'as' cast turns
            // any other result into null instead of throwing.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            // A secure service short-circuits the read check, so its queries never reach the
            // helper.
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The resource key is the same literal every attribute in this file uses, so all of
            // them are checked against one entry and differ only in operation kind.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        /// <summary>
        /// Passing the caller's own service lets a secure service pass without a helper call, and
        /// otherwise supplies that service's headers.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            // Overwrites whatever an earlier Authorize call left here, null included.
            _domainService = domainService;
            // Gives server code the same AuthorizationResult the pipeline would get, so it can be
            // compared with AuthorizationResult.Allowed.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Instance state shared between Authorize and IsAuthorized; the pipeline path, which has a
        /// non-null context, never reads it.
        /// </summary>
        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
    #endregion [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute - GERADO AUTOMATICAMENTE]
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Authorizes Update operations with the same flow as the Delete and Query checks above;
    /// AuthorizationType.Update is the only change.
    /// </summary>
    public class LnfNotaFiscalItemEntradaFinalidadeRepetidaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a null context this takes the stored field, and Authorize is the only code here
            // that sets it.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            // Example: Authorize(service) with service.IsSecure true stores the field, finds it
            // again through the null context, and returns Allowed here without reading any
            // headers.
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Reached with a null service or one whose IsSecure is false; the helper then rules on
            // an Update.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            // Assigned first, then read inside IsAuthorized; reversing the two lines would make
            // the check use the service from the previous call.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Starts null, so a context-free check before any Authorize call falls back to
        /// GetHttpHeaders.
        /// </summary>
        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Authorizes Insert operations; the only difference from the Update check above is
    /// AuthorizationType.Insert at the return.
    /// </summary>
    public class LnfNotaFiscalItemEntradaFinalidadeRepetidaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A non-null context always wins over the field, even when an earlier Authorize call
            // stored a service.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            // Same bypass as the other checks: inserts made through a secure service are allowed
            // without consulting the helper.
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Header source and operation kind are the only inputs that vary per call; the
            // resource key is constant.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        /// <summary>
        /// Runs the Insert check from server code; with no argument, the helper sees only
        /// GetHttpHeaders output.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Read only on the null-context path of the check above.
        /// </summary>
        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Delete check whose body matches the first class in this file.
    /// </summary>
    public class LnfNotaFiscalItemEntradaFinalidadeRepetidaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            // For a secure service the Delete is allowed here, and the helper is never called.
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Apart from the IsSecure bypass, this method adds no condition of its own; allow or
            // deny comes entirely from the helper.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            // Same store-then-check order as every Authorize here; the field outlives this call.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    #region [LnfNotaFiscalItemEntradaFinalidadeRepetidaQueryCustomAuthorizationAutoAttribute - GERADO AUTOMATICAMENTE]
    /// <summary>
    /// Query check with the same body as the earlier Query attribute.
    /// </summary>
    public class LnfNotaFiscalItemEntradaFinalidadeRepetidaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Example: a pipeline call whose context resolves a service with IsSecure false keeps
            // that service, skips the field, and hands its Headers to the helper.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Reads are checked against the same resource key as writes; only AuthorizationType
            // differs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            // Storing null here is allowed and makes the check fall back to GetHttpHeaders.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
    #endregion [LnfNotaFiscalItemEntradaFinalidadeRepetidaQueryCustomAuthorizationAutoAttribute - GERADO AUTOMATICAMENTE]
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Update check with the same body as the earlier Update attribute.
    /// </summary>
    public class LnfNotaFiscalItemEntradaRomaneioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            // Checked before any header lookup, so a secure service needs no headers at all.
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            // Field first, call second, for the same reason as in each Authorize above.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Insert check with the same body as the earlier Insert attribute.
    /// </summary>
    public class LnfNotaFiscalItemEntradaRomaneioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // With a null service, the headers come from GetHttpHeaders, the same fallback every
            // check here uses.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            // Replaces any service a previous Authorize call stored on this instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Delete check matching the other Delete attributes here.
    /// </summary>
    public class LnfNotaFiscalItemEntradaRomaneioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The context path and the field path never mix: a non-null context ignores the field
            // entirely.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The helper's AuthorizationResult is returned unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    #region [LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute - GERADO AUTOMATICAMENTE]
    /// <summary>
    /// Query check with the same body as the other Query attributes.
    /// </summary>
    public class LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            // Example: a service with IsSecure true is allowed here whichever path found it,
            // context or field.
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;
            // The null context sends the lookup to the field just set.
            return IsAuthorized(null, null);
        }

        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
    #endregion [LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute - GERADO AUTOMATICAMENTE]
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Update check with the same body as the other Update attributes.
    /// </summary>
    public class LnfNotaFiscalItemEntradaSemItemFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Reached only when no service was found or the service is not secure.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            // A null argument stores null, so the check then uses GetHttpHeaders.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Insert check with the same body as the other Insert attributes.
    /// </summary>
    public class LnfNotaFiscalItemEntradaSemItemFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            // The IsSecure test runs only after the null test, so a missing service cannot raise
            // an exception here.
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            // Stored for the context-free lookup inside IsAuthorized.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Delete check with the same body as the other Delete attributes.
    /// </summary>
    public class LnfNotaFiscalItemEntradaSemItemFiscalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Operation kind Delete plus the constant key is all the helper learns from this
            // class.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    #region [LnfNotaFiscalItemEntradaSemItemFiscalQueryCustomAuthorizationAutoAttribute - GERADO AUTOMATICAMENTE]
    /// <summary>
    /// Query check with the same body as the other Query attributes.
    /// </summary>
    public class LnfNotaFiscalItemEntradaSemItemFiscalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The same 'as' cast as above gives null when the context has no matching service.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            // The stored service stays here after this call until the next Authorize replaces it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
    #endregion [LnfNotaFiscalItemEntradaSemItemFiscalQueryCustomAuthorizationAutoAttribute - GERADO AUTOMATICAMENTE]
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Update check with the same body as the other Update attributes.
    /// </summary>
    public class LnfNotaFiscalLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers follow the service that was resolved, or GetHttpHeaders when there is none.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Insert check with the same body as the other Insert attributes.
    /// </summary>
    public class LnfNotaFiscalLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The helper decides the Insert for any service that is missing or not secure.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Delete check with the same body as the other Delete attributes.
    /// </summary>
    public class LnfNotaFiscalLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same helper call as every Delete check here, so all of them allow or deny alike for
            // one set of headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
}
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    #region [LnfNotaFiscalLogQueryCustomAuthorizationAutoAttribute - GERADO AUTOMATICAMENTE]
    /// <summary>
    /// Query check with the same body as the other Query attributes; like every class here, it runs
    /// either from the pipeline or through Authorize.
    /// </summary>
    public class LnfNotaFiscalLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService)) as Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService;

            // A secure service is allowed here before any header lookup.
            if(domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The helper is given AuthorizationType.Query, the constant key and the chosen
            // headers, and its result is returned as is.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
        }

        public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService domainService = null)
        {
            // Must run before the call below, which reads this field through its null context.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Null until Authorize stores a service; only the null-context path of IsAuthorized reads
        /// it.
        /// </summary>
        private Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService _domainService = null;
    }
    #endregion [LnfNotaFiscalLogQueryCustomAuthorizationAutoAttribute - GERADO AUTOMATICAMENTE]
}
