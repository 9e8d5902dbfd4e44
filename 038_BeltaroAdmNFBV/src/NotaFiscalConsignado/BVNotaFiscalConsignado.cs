/*
 * Gates the Update, Insert, Delete and Query operations on several entity sets of
 * NotaFiscalConsignadoDomainService through a family of near-identical AuthorizationAttribute
 * subclasses. Each one finds the domain service in one of two ways: from the AuthorizationContext
 * it is given, or from the instance stored by its public Authorize method. If that service reports
 * IsSecure, the call is allowed at once. Otherwise the decision goes to
 * BeltaroAutorization.ValidateAuthorization with the attribute's AuthorizationType, a
 * '#'-separated resource key, and headers from the service, or from ServiceHelper.GetHttpHeaders
 * when no service was found. Authorize stores the service before it runs the check, because only a
 * null context makes IsAuthorized read that stored field.
 */
#region

using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.Proxy;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Ensemble.Component;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

#endregion

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    public partial class NotaFiscalConsignadoDomainService : DomainService, IDataServiceContext
    {
    }

    /// <summary>
    /// Decides Update access for ListaNotasEmitidas. The AuthorizationAttribute pipeline reaches
    /// IsAuthorized with a real context, while other code calls Authorize, which passes a null
    /// context instead.
    /// </summary>
    public class ListaNotasEmitidasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private NotaFiscalConsignadoDomainService _domainService = null;

        /// <summary>
        /// Returns Allowed only for a service marked IsSecure. Every other outcome is decided by
        /// BeltaroAutorization.ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // Example: a service with IsSecure true returns Allowed and never calls
            // ValidateAuthorization. A service with IsSecure false sends its own Headers. A null
            // service, whether none was in the context or Authorize was called without one, sends
            // ServiceHelper.GetHttpHeaders() instead.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        /// <summary>
        /// Entry point for callers outside the attribute pipeline: it stores the given service,
        /// then runs the check with a null context so IsAuthorized picks up the stored instance.
        /// Calling it with no argument clears any earlier stored service, so the IsSecure shortcut
        /// is skipped and the headers come from ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            // This assignment has to come before the IsAuthorized call below. The field keeps this
            // value after the method returns, until the next Authorize call replaces it.
            _domainService = domainService;
            // Both arguments are null. IsAuthorized never reads the principal, and the null
            // context is what makes it use _domainService.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart of the Update check above. The service lookup and fallback are the same;
    /// only the AuthorizationType handed to ValidateAuthorization differs.
    /// </summary>
    public class ListaNotasEmitidasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service last given to Authorize. A new attribute starts with null, so a
        /// context-free check before any Authorize call goes straight to ServiceHelper headers.
        /// </summary>
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If a context is supplied but GetService finds no NotaFiscalConsignadoDomainService,
            // the as-cast yields null. The check then falls through to ValidateAuthorization with
            // headers from ServiceHelper, exactly as if no service had been stored.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // A secure service gets Allowed here without any look at the principal or the headers.
            // Every other result, a denial included, comes from ValidateAuthorization.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        /// <summary>
        /// Passing null, or no argument at all, is accepted. The check then relies only on the
        /// headers that ServiceHelper.GetHttpHeaders() returns.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for ListaNotasEmitidas. It follows the same resolve, shortcut and fallback
    /// sequence, with AuthorizationType.Delete.
    /// </summary>
    public class ListaNotasEmitidasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // The order inside the condition matters: IsSecure is read only after the null test. A
            // missing service therefore never throws here and instead goes to
            // ValidateAuthorization as a Delete request.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        /// <summary>
        /// Replaces whatever service an earlier Authorize call stored on this same attribute
        /// instance, then runs the check.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for ListaNotasEmitidas. This is the variant that decides reads of the set rather
    /// than changes to it.
    /// </summary>
    public class ListaNotasEmitidasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a non-null context the stored field is ignored, even if Authorize set it
            // earlier. Only the service the context provides can trigger the IsSecure shortcut.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // Example: Authorize(service) with service.IsSecure false ends here in
            // ValidateAuthorization(AuthorizationType.Query, key, service.Headers), and its result
            // is returned unchanged.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        /// <summary>
        /// Same contract as the other Authorize methods: store the service, then evaluate with a
        /// null context.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check declared for ListaNotasOrigem. Service resolution and the IsSecure shortcut
    /// match the other attributes in this namespace.
    /// </summary>
    public class ListaNotasOrigemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // Whenever a service is resolved, its Headers take precedence over
            // ServiceHelper.GetHttpHeaders(). The helper is consulted only when both the context
            // lookup and the stored field come up empty.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        /// <summary>
        /// Stores the service for the context-free path, then returns the Update decision.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check declared for ListaNotasOrigem.
    /// </summary>
    public class ListaNotasOrigemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // Only the AuthorizationType argument separates this line from the Update and Delete
            // variants for the same set. The resource key and the header choice are the same in
            // each.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            // Any earlier stored service is overwritten, so a later context-free call sees this
            // service, or null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check declared for ListaNotasOrigem.
    /// </summary>
    public class ListaNotasOrigemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // A secure service may delete without ValidateAuthorization ever being consulted. All
            // other callers are judged on the Delete type and the key below.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check declared for ListaNotasOrigem.
    /// </summary>
    public class ListaNotasOrigemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // A null service is not treated as a denial here. It simply switches the header source
            // to ServiceHelper before ValidateAuthorization decides.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.ListaNotasEmitidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        /// <summary>
        /// Returns the same AuthorizationResult that the pipeline would get for this service.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for LnfNotaFiscalItemEntrada. It has the same structure as the ListaNotas
    /// attributes, with its own resource key.
    /// </summary>
    public class LnfNotaFiscalItemEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // The key has three parts separated by '#'. The first two are the same in every
            // attribute of this namespace; the third is what ValidateAuthorization gets to tell
            // the attribute groups apart.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        /// <summary>
        /// Lets code outside the pipeline run this Update check directly against a given service
        /// instance.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for LnfNotaFiscalItemEntrada.
    /// </summary>
    public class LnfNotaFiscalItemEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // Same key and header rule as the Update variant above; the only change is
            // AuthorizationType.Insert.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for LnfNotaFiscalItemEntrada.
    /// </summary>
    public class LnfNotaFiscalItemEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // Both the IsSecure shortcut and the header fallback behave here exactly as in the
            // ListaNotas Delete checks.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for LnfNotaFiscalItemEntrada.
    /// </summary>
    public class LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // Example: with a context whose GetService returns a service whose IsSecure is true,
            // the result is Allowed and this key is never sent.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        /// <summary>
        /// Calling this with no argument evaluates a Query request from ServiceHelper headers
        /// alone.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for LnfNotaFiscalItemEntradaFiltro.
    /// </summary>
    public class LnfNotaFiscalItemEntradaFiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // The principal parameter is never read. Identity has to reach ValidateAuthorization
            // through the headers passed here.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for LnfNotaFiscalItemEntradaFiltro.
    /// </summary>
    public class LnfNotaFiscalItemEntradaFiltroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // An Insert is allowed either by a secure service or by whatever ValidateAuthorization
            // decides for this key and these headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for LnfNotaFiscalItemEntradaFiltro.
    /// </summary>
    public class LnfNotaFiscalItemEntradaFiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // The null-context path reads _domainService, so the result depends on the most recent
            // Authorize call made on this instance.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for LnfNotaFiscalItemEntradaFiltro.
    /// </summary>
    public class LnfNotaFiscalItemEntradaFiltroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // The ternary resolves to one of two header sources: the resolved service's Headers,
            // or ServiceHelper.GetHttpHeaders() when no service was found.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaFiltro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        /// <summary>
        /// Stores the service and returns the Query decision for this key.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for LnfNotaFiscalItemEntradaTotais. Only an Update variant exists for this set
    /// in this namespace.
    /// </summary>
    public class LnfNotaFiscalItemEntradaTotaisUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalConsignadoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalConsignadoDomainService)) as NotaFiscalConsignadoDomainService;

            // The third key part ends in LnfNotaFiscalItemEntradaTotais, so permissions for this
            // set are looked up separately from the other item-entry keys.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalConsignado#Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaTotais", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService?.Headers);
        }

        /// <summary>
        /// Like every Authorize method here, it sets the stored service first, then evaluates with
        /// a null context, so the instance passed in is the one checked.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalConsignadoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
