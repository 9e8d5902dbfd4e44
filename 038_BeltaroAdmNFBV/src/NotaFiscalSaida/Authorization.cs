/*
 * Nineteen authorization attributes, each tied to an Insert, Update, Delete or Query operation on
 * the ImpostoPorItem, Romaneio, Veiculo, ObsFiscoCont or Pagamento records, all following one
 * pattern. Each check resolves a NotaFiscalSaidaDomainService, allows the call at once when that
 * service reports IsSecure, and otherwise hands the decision to
 * BeltaroAutorization.ValidateAuthorization with its operation type, one resource string shared by
 * every class, and a set of headers. A check can run through the framework with an
 * AuthorizationContext, or through the public Authorize overload. That overload first stores the
 * service in a per-instance field, then runs the same check with no context, so the write has to
 * come before the check.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// CustomAuthorizationAuto para o método InsertLnfNotaFiscalItemSaidaImpostoPorItemCustomAuto
    /// </summary>
    public class LnfNotaFiscalItemSaidaImpostoPorItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed at once for a secure service; otherwise the result is whatever
        /// ValidateAuthorization gives for AuthorizationType.Insert, so in the code shown a denial
        /// can only come from that call.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            // The null test comes first, so a missing service never throws here. A service that is
            // present but not secure is not refused here; it falls through to the full check.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The headers follow the service: a resolved service sends its own Headers, and only
            // when no service was found does ServiceHelper.GetHttpHeaders supply them. Example:
            // Authorize(svc) with svc.IsSecure false sends svc.Headers with Insert; Authorize()
            // sends the headers from GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private NotaFiscalSaidaDomainService _domainService = null;

        /// <summary>
        /// Runs the same Insert check for a service instance chosen by the caller, outside the
        /// attribute pipeline. The result is returned and nothing is thrown here.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            // Calling with no argument clears it and forces the header path.
            _domainService = domainService;
            // Passing null as the context makes IsAuthorized read the field just assigned instead
            // of asking a context. That is why this call must come after the assignment.
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método DeleteLnfNotaFiscalItemSaidaImpostoPorItemCustomAuto
    /// </summary>
    public class LnfNotaFiscalItemSaidaImpostoPorItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same flow as the Insert check above, but ValidateAuthorization is asked about
        /// AuthorizationType.Delete. When a context is given, a secure service still allows the
        /// delete without calling ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If the context yields no service, or an object of another type, the as cast gives
            // null. The check then falls back to the header path rather than failing.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The resource string is identical in every class of this file; only the
            // AuthorizationType argument separates a delete check from the others.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Each attribute instance keeps its own copy of this field, so a service stored by
        /// Authorize here is not seen by the other attribute classes.
        /// </summary>
        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            // Overwrites any service left by an earlier call, so each Authorize call is checked
            // only against the service it passes in.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método GetQueryLnfNotaFiscalItemSaidaImpostoPorItemCustomAuto
    /// </summary>
    public class LnfNotaFiscalItemSaidaImpostoPorItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query variant: a read is checked with AuthorizationType.Query against the same resource
        /// and headers as the write operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context takes priority over the stored field, even when Authorize stored a service
            // earlier on the same instance.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Example: with no context and a stored service whose IsSecure is false, the call is
            // ValidateAuthorization(Query, resource, service.Headers).
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        /// <summary>
        /// The default argument of null makes a bare Authorize() a check with no service, which
        /// means GetHttpHeaders is used and the IsSecure shortcut never applies.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método UpdateLnfNotaFiscalItemSaidaRomaneioCustomAuto
    /// </summary>
    public class LnfNotaFiscalItemSaidaRomaneioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Update check for Romaneio items; it differs from the Insert check only in passing
        /// AuthorizationType.Update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            // IsSecure can only allow a call here; when it is false, ValidateAuthorization makes
            // the decision.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // With no service, both the IsSecure shortcut and the service headers are skipped, and
            // the decision rests on ValidateAuthorization with the headers from GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        /// <summary>
        /// The stored service stays in the field after the check returns. Only the next Authorize
        /// call replaces it.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método InsertLnfNotaFiscalItemSaidaRomaneioCustomAuto
    /// </summary>
    public class LnfNotaFiscalItemSaidaRomaneioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Romaneio insert check with AuthorizationType.Insert; its resolution steps match every
        /// other class here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            // Checking IsSecure before calling ValidateAuthorization means a secure service never
            // triggers the external validation.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            // Assignment and check happen in this order on one instance; the check reads whatever
            // the field holds at that moment.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método DeleteLnfNotaFiscalItemSaidaRomaneioCustomAuto
    /// </summary>
    public class LnfNotaFiscalItemSaidaRomaneioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Romaneio delete check, AuthorizationType.Delete, with the same service lookup, shortcut
        /// and header choice as the other classes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers come from the service when one is resolved, otherwise from GetHttpHeaders;
            // nothing in this method merges the two.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            // Null context sends IsAuthorized to the field set on the previous line.
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método GetQueryLnfNotaFiscalItemSaidaRomaneioCustomAuto
    /// </summary>
    public class LnfNotaFiscalItemSaidaRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Romaneio query check; reads are gated by ValidateAuthorization with
        /// AuthorizationType.Query unless the service is secure.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            // A null service skips this shortcut entirely, so a query with no service always goes
            // to ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        /// <summary>
        /// Returns the AuthorizationResult directly, so callers must inspect it themselves; no
        /// exception signals a denial.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método UpdateLnfNotaFiscalItemSaidaVeiculoCustomAuto
    /// </summary>
    public class LnfNotaFiscalItemSaidaVeiculoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Veiculo update check, with AuthorizationType.Update as the operation type.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // In the framework path this lookup runs on every check; the field is ignored whenever
            // a context is present.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Example: a context whose service has IsSecure true returns Allowed before this line;
            // with IsSecure false, this call runs with that service's Headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            // Replacing the field here, including with null, decides which headers the check below
            // will send.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método InsertLnfNotaFiscalItemSaidaVeiculoCustomAuto
    /// </summary>
    public class LnfNotaFiscalItemSaidaVeiculoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Veiculo insert check with AuthorizationType.Insert; the rest of the flow matches the
        /// classes above.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Because the resource string is shared, a change to it here would be needed in every
            // class to keep the checks consistent.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        /// <summary>
        /// Same entry point as in the other classes: store the given service, then run the
        /// context-free check.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método DeleteLnfNotaFiscalItemSaidaVeiculoCustomAuto
    /// </summary>
    public class LnfNotaFiscalItemSaidaVeiculoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Veiculo delete check with AuthorizationType.Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            // Returning Allowed here bypasses ValidateAuthorization entirely for secure services,
            // for deletes as well.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            // Must follow the assignment; swapping the two lines would make the check use the
            // service from the previous call.
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método GetQueryLnfNotaFiscalItemSaidaVeiculoCustomAuto
    /// </summary>
    public class LnfNotaFiscalItemSaidaVeiculoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Veiculo query check with AuthorizationType.Query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // A service that is found but not secure still has its own Headers sent, not those
            // from GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            // Null here means no service, so the check below takes the header-lookup path.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método UpdateLnfNotaFiscalObsFiscoContCustomAuto
    /// </summary>
    public class LnfNotaFiscalObsFiscoContUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// ObsFiscoCont update check with AuthorizationType.Update, using the same lookup as the
        /// rest of the file.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            // Both conditions are needed: the null test guards against dereferencing a missing
            // service before its IsSecure flag is read.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        /// <summary>
        /// Lets service code check ObsFiscoCont updates directly by handing in its own
        /// NotaFiscalSaidaDomainService.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método InsertLnfNotaFiscalObsFiscoContCustomAuto
    /// </summary>
    public class LnfNotaFiscalObsFiscoContInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// ObsFiscoCont insert check, passing AuthorizationType.Insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The service's Headers are sent whenever a service exists, whether it came from the
            // context or from the field.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método DeleteLnfNotaFiscalObsFiscoContCustomAuto
    /// </summary>
    public class LnfNotaFiscalObsFiscoContDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// ObsFiscoCont delete check, passing AuthorizationType.Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The type passed to GetService and the cast target are the same class, so only a
            // NotaFiscalSaidaDomainService from the context is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            // Overwrites the previous value unconditionally, so there is never more than one
            // stored service per instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método GetQueryLnfNotaFiscalObsFiscoContCustomAuto
    /// </summary>
    public class LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// ObsFiscoCont query check, passing AuthorizationType.Query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The operation type is the only argument that changes between Query and the write
            // checks for these records.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método UpdateLnfNotaFiscalPagamentoCustomAuto
    /// </summary>
    public class LnfNotaFiscalPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Pagamento update check, passing AuthorizationType.Update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Example: Authorize() with no argument gives a null service, so this runs Update with
            // the headers from GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método InsertLnfNotaFiscalPagamentoCustomAuto
    /// </summary>
    public class LnfNotaFiscalPagamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Pagamento insert check, passing AuthorizationType.Insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            // For Pagamento, as for the other records, a secure service short-circuits the insert
            // check.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método DeleteLnfNotaFiscalPagamentoCustomAuto
    /// </summary>
    public class LnfNotaFiscalPagamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Pagamento delete check, passing AuthorizationType.Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        /// <summary>
        /// Same two-step entry point: set the field, then run the context-free Delete check.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// CustomAuthorizationAuto para o método GetQueryLnfNotaFiscalPagamentoCustomAuto
    /// </summary>
    public class LnfNotaFiscalPagamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Pagamento query check, passing AuthorizationType.Query, and the last of the nineteen
        /// classes built on the same pattern.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The context lookup, the fallback to the field and the null handling are the same as
            // in every other attribute here.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            // A null context makes this Query check use the service stored just above.
            return IsAuthorized(null, null);
        }
    }


}
