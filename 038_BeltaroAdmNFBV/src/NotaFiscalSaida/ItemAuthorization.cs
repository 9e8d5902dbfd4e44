/*
 * Nineteen attribute classes decide whether a query, insert, update or delete may run on the
 * ItemSaida, ItemSaidaImposto, ItemSaidaImpostoAgrupado, ItemSaidaImpostoPorItem, ItemRateio and
 * ItemRelacionada operations. Every class has the same body; only the AuthorizationType handed to
 * ValidateAuthorization changes, and the rights key is the invoice's in every class. A check
 * starts in one of two ways. The framework can call IsAuthorized with an AuthorizationContext,
 * from which the service is fetched. Or code can call Authorize, which stores a service on the
 * instance and then calls IsAuthorized with a null context so that the stored service is used.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

// The authorization attributes of the outbound invoice screen's operations that Authorization.cs and the
// screen's other attribute files do not hold, in their shape: a secure service passes, otherwise the operation's
// rights on the invoice key (LnfNotaFiscalSaida) are validated.
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// Guards queries on the ItemSaida operations. Because the AuthorizationType is Query, reading
    /// items needs only the invoice's query right. The three classes after it keep this body and
    /// use Insert, Update and Delete instead.
    /// </summary>
    public class LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Two entry paths meet here: the framework passes a real AuthorizationContext, while
        /// Authorize passes null for both arguments. The principal is never read, so the caller's
        /// identity reaches the check only through the headers handed to ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the service comes from GetService, and the as-cast turns a missing
            // or differently typed service into null instead of throwing. Without a context, the
            // service stored by Authorize is used, and that is itself null when Authorize was
            // called with no argument.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            // A secure service short-circuits the check, so no rights lookup and no header read
            // happens. A null service skips this branch and always falls through to validation.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The headers come from the service's Headers when a service was found, otherwise from
            // ServiceHelper.GetHttpHeaders(). For example, Authorize() with no argument leaves
            // domainService null, so the current HTTP request's headers are read. The key names
            // LnfNotaFiscalSaida, not the item, so the item rights are the invoice's rights.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Carries the service from Authorize into the IsAuthorized call that Authorize makes. It
        /// is read only when the context is null, and nothing clears it, so it stays set on the
        /// instance after the call.
        /// </summary>
        private NotaFiscalSaidaDomainService _domainService = null;

        /// <summary>
        /// Lets code outside the attribute pipeline run the same check, for instance a method that
        /// already holds its NotaFiscalSaidaDomainService. Passing that service lets its IsSecure
        /// flag and its Headers take part.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            // Must be stored before the call below, because with a null context IsAuthorized reads
            // only this field. Every Authorize call replaces the stored value, including a call
            // that passes null.
            _domainService = domainService;
            // Passing null for both arguments forces the stored-service path. The principal is
            // unused, so passing null for it loses nothing.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert variant: adding an item needs the invoice's insert right unless the service is
    /// secure. The service lookup and the choice of headers are the same as in the query attribute.
    /// </summary>
    public class LnfNotaFiscalItemSaidaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Insert is checked on the invoice key, not on a key of the item's own.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            // As in every class here, the field is set first and then read by the null-context
            // call on the next line.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update variant for items. A caller with only the query right on the invoice receives
    /// whatever the validator returns for Update, not the query result.
    /// </summary>
    public class LnfNotaFiscalItemSaidaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The only difference from the insert attribute's call is AuthorizationType.Update.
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
    /// Delete variant for items. The secure-service bypass applies here too, so a secure service
    /// may remove items without any rights lookup.
    /// </summary>
    public class LnfNotaFiscalItemSaidaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// First of the four ItemSaidaImposto attributes. It is checked exactly like the item query,
    /// with Query on the invoice key, so these rows are readable wherever the invoice is.
    /// </summary>
    public class LnfNotaFiscalItemSaidaImpostoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // These are the same arguments as in the ItemSaida query call, so for the same service
            // and headers both attributes ask the validator the same question.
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
    /// ItemSaidaImposto insert validates against the invoice key, so the invoice's insert right
    /// governs it.
    /// </summary>
    public class LnfNotaFiscalItemSaidaImpostoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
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
    /// ItemSaidaImposto update; apart from its name, it is identical to the item update attribute.
    /// </summary>
    public class LnfNotaFiscalItemSaidaImpostoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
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
    /// ItemSaidaImposto delete, checked with AuthorizationType.Delete on the invoice key.
    /// </summary>
    public class LnfNotaFiscalItemSaidaImpostoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// ItemSaidaImpostoAgrupado query. Its arguments match the item and ItemSaidaImposto query
    /// attributes, so all three pass the same values to ValidateAuthorization.
    /// </summary>
    public class LnfNotaFiscalItemSaidaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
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
    /// ItemSaidaImpostoAgrupado insert, checked as Insert on the invoice key.
    /// </summary>
    public class LnfNotaFiscalItemSaidaImpostoAgrupadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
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
    /// ItemSaidaImpostoAgrupado update, checked as Update on the invoice key.
    /// </summary>
    public class LnfNotaFiscalItemSaidaImpostoAgrupadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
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
    /// ItemSaidaImpostoAgrupado delete, checked as Delete on the invoice key.
    /// </summary>
    public class LnfNotaFiscalItemSaidaImpostoAgrupadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// ItemSaidaImpostoPorItem has this one attribute, and only for Update. It checks the same
    /// Update right on the invoice key as the other update attributes.
    /// </summary>
    public class LnfNotaFiscalItemSaidaImpostoPorItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Update is the only AuthorizationType this operation group uses here.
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
    /// ItemRateio has attributes only for Query and Delete. This one validates Query on the invoice
    /// key.
    /// </summary>
    public class LnfNotaFiscalItemRateioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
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
    /// ItemRateio delete, checked as Delete on the invoice key.
    /// </summary>
    public class LnfNotaFiscalItemRateioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // A secure service skips this call entirely, as in every class here.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// First of the four ItemRelacionada attributes. Its query check is the same as the others, on
    /// the invoice key.
    /// </summary>
    public class LnfNotaFiscalItemRelacionadaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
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
    /// ItemRelacionada insert, checked as Insert on the invoice key.
    /// </summary>
    public class LnfNotaFiscalItemRelacionadaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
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
    /// ItemRelacionada update, checked as Update on the invoice key.
    /// </summary>
    public class LnfNotaFiscalItemRelacionadaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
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
    /// ItemRelacionada delete, the last class. It follows the same lookup, bypass and validation as
    /// the first.
    /// </summary>
    public class LnfNotaFiscalItemRelacionadaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // With no service, the headers fall back to the current request's headers, as in every
            // class.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private NotaFiscalSaidaDomainService _domainService = null;

        /// <summary>
        /// Just as in the other Authorize methods, this call leaves the passed service on the
        /// instance afterwards.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
