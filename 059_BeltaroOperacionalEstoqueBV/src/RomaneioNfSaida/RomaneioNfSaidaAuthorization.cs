/*
 * Decides whether each create, change, delete or read on eight views may proceed, with one
 * attribute class per view and operation, 32 in all. Every class resolves
 * RomaneioNfSaidaDomainService in one of two ways: from the AuthorizationContext it is given, or,
 * when called directly through Authorize, from the object handed in and stored in a field. A
 * non-null service whose IsSecure is true is allowed at once. Otherwise ValidateAuthorization
 * checks the operation against the view's '#'-separated key, using the service's Headers or, with
 * no service, ServiceHelper.GetHttpHeaders(). The classes differ only in the AuthorizationType and
 * in the last segment of the key.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    // The outgoing invoice slip screen's per-view authorization attributes that its service names and the screen does not
    // hold (missing from the first commit), written like the incoming invoice slip screen's: a secure service is allowed,
    // otherwise the operation's right on the view's functional point is validated.

    public class StkRomaneioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service given to the last Authorize call. IsAuthorized reads it only when its
        /// context argument is null; a call that passes a context ignores it. The value stays on
        /// this attribute instance until the next Authorize call overwrites it.
        /// </summary>
        private RomaneioNfSaidaDomainService _domainService = null;

        /// <summary>
        /// The principal parameter is never read. The outcome depends only on the resolved service
        /// and on what ValidateAuthorization reports for Update on the StkRomaneio key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, GetService is asked for RomaneioNfSaidaDomainService, and the 'as'
            // cast yields null if nothing or another type comes back. With no context, the field
            // set by Authorize is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Short-circuit: a non-null service with IsSecure true returns Allowed without calling
            // ValidateAuthorization, so no headers are read. A null service, or IsSecure false,
            // goes to the rights check. Example: Authorize(null) leaves the service null, so the
            // check runs with ServiceHelper.GetHttpHeaders().
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for running the check by hand rather than through the attribute pipeline.
        /// Omitting the argument takes the same path as passing null.
        /// </summary>
        public AuthorizationResult Authorize(object domainService = null)
        {
            // The 'as' cast turns null, or any object that is not RomaneioNfSaidaDomainService,
            // into null instead of throwing. That null later sends the check to the header
            // fallback.
            _domainService = domainService as RomaneioNfSaidaDomainService;
            // Passing a null context is what makes IsAuthorized read the field just set. Passing a
            // principal would change nothing, since it is ignored.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart of the StkRomaneio update attribute: the same service lookup and secure
    /// bypass, with AuthorizationType.Insert passed to ValidateAuthorization.
    /// </summary>
    public class StkRomaneioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When a context is present the field is ignored, even if an earlier Authorize call
            // set it. A service stored by a previous direct call therefore plays no part in a
            // context-based check.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Example: a service with IsSecure false is still non-null, so its own Headers, not
            // ServiceHelper.GetHttpHeaders(), go to the Insert check on StkRomaneio.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete right on StkRomaneio. The key string is the same as in the Update and Insert classes
    /// for this view; only the AuthorizationType differs.
    /// </summary>
    public class StkRomaneioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // One null test picks both the bypass and the header source. A missing service is
            // therefore never allowed without the Delete check running.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            // Every call overwrites the field, so the result reflects this call's argument and
            // never an earlier one.
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update right for the StkRomaneioItem view. The last '#'-separated segment of the key is that
    /// view's full type name, while the first two segments are the same in every class here.
    /// </summary>
    public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // GetService may hand back an object of another type. The 'as' cast makes it null,
            // which is then treated exactly like having no service.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            // Example: Authorize(new object()) stores null, so Update on StkRomaneioItem is
            // checked with headers from ServiceHelper.GetHttpHeaders().
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert right for StkRomaneioItem, following the same three steps: resolve the service, allow
    /// a secure one, otherwise validate.
    /// </summary>
    public class StkRomaneioItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Only IsSecure is read for the bypass. The service's Headers are used only when that
            // flag is false.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            // The AuthorizationResult returned is either Allowed or ValidateAuthorization's own
            // result; Authorize neither alters nor wraps it.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete right for StkRomaneioItem.
    /// </summary>
    public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The context takes precedence whenever it is non-null, even if GetService finds
            // nothing. In that case the field is not consulted as a fallback.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Example: a context with no matching service gives null, so Delete on StkRomaneioItem
            // is validated with ServiceHelper.GetHttpHeaders().
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update right for the StkRomaneioItemRelacao view, whose type name is the last segment of the
    /// key.
    /// </summary>
    public class StkRomaneioItemRelacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Starts as null and is shared by every call on this attribute object. Until Authorize
        /// runs, a null-context check finds no service.
        /// </summary>
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // The key is a literal, not derived from the type. Renaming the view class without
            // editing this string leaves the check on the old key.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert right for StkRomaneioItemRelacao.
    /// </summary>
    public class StkRomaneioItemRelacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // A secure service is allowed whatever the view or operation. Only the non-secure path
            // distinguishes Insert on StkRomaneioItemRelacao.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            // The cast result is kept even when null, which clears any service stored by an
            // earlier call.
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete right for StkRomaneioItemRelacao.
    /// </summary>
    public class StkRomaneioItemRelacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Example: Authorize(service) with service.IsSecure true returns Allowed immediately,
            // and neither header source is read.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update right for the StkRomaneioItemCriticas view.
    /// </summary>
    public class StkRomaneioItemCriticasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Headers follow the resolved service, not the context. A context that yields a
            // non-secure service passes that service's Headers to the Update check.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            // Accepts any object, so callers need no cast; only a RomaneioNfSaidaDomainService
            // survives the conversion.
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert right for StkRomaneioItemCriticas.
    /// </summary>
    public class StkRomaneioItemCriticasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // The three key segments are joined by '#' with no spaces, and ValidateAuthorization
            // receives the string exactly as written.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            // Goes through the same override the attribute pipeline uses, so a direct call and a
            // pipeline call apply one rule.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete right for StkRomaneioItemCriticas.
    /// </summary>
    public class StkRomaneioItemCriticasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // A null service stops the && before IsSecure is read, so this branch never
            // dereferences null.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update right for the StkRomaneioNotasRelacionadas view, named in the last segment of the
    /// key.
    /// </summary>
    public class StkRomaneioNotasRelacionadasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Example: non-secure service S leads to ValidateAuthorization(Update, the
            // StkRomaneioNotasRelacionadas key, S.Headers).
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            // Overwrites rather than accumulates, so the field holds at most one service at a
            // time.
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert right for StkRomaneioNotasRelacionadas.
    /// </summary>
    public class StkRomaneioNotasRelacionadasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Allowed is returned directly only on the secure branch; every other outcome comes
            // from ValidateAuthorization.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete right for StkRomaneioNotasRelacionadas.
    /// </summary>
    public class StkRomaneioNotasRelacionadasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The ternary tests the context, not the field. A null context together with a null
            // field therefore gives a null service and the fallback headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update right for the StkRomaneioNotasRetornoDevolucao view, the last segment of its key.
    /// </summary>
    public class StkRomaneioNotasRetornoDevolucaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Example: Authorize() with no argument stores null, so Update on
            // StkRomaneioNotasRetornoDevolucao is checked with ServiceHelper.GetHttpHeaders().
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert right for StkRomaneioNotasRetornoDevolucao.
    /// </summary>
    public class StkRomaneioNotasRetornoDevolucaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // The view key and the operation type are the only inputs that set this class apart
            // from its siblings; the service and header choice are identical.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete right for StkRomaneioNotasRetornoDevolucao.
    /// </summary>
    public class StkRomaneioNotasRetornoDevolucaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // A service found through the context but with IsSecure false is not allowed outright.
            // Delete is still validated, using that service's Headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update right for the StkRomaneioLog view.
    /// </summary>
    public class StkRomaneioLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            // Storing the service lets the protected override, which has no service parameter,
            // reach it through the null-context branch.
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert right for StkRomaneioLog.
    /// </summary>
    public class StkRomaneioLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Example: a secure service inserting into the log gets Allowed. A non-secure one
            // leads to ValidateAuthorization(Insert, the StkRomaneioLog key, service.Headers).
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete right for StkRomaneioLog.
    /// </summary>
    public class StkRomaneioLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Nothing is cached: every call resolves the service again and runs the check again.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Read right for StkRomaneioLog, placed next to its write classes. The Query classes for the
    /// other seven views follow the StkRomaneioNfPagamento ones.
    /// </summary>
    public class StkRomaneioLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // AuthorizationType.Query is passed instead of a write type; the service lookup and
            // secure bypass are unchanged.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update right for the StkRomaneioNfPagamento view.
    /// </summary>
    public class StkRomaneioNfPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Like every class here, a secure service skips this check, so the Update right on
            // StkRomaneioNfPagamento matters only for non-secure or missing services.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            // Example: passing an unrelated object stores null, so the check falls back to
            // ServiceHelper.GetHttpHeaders().
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert right for StkRomaneioNfPagamento.
    /// </summary>
    public class StkRomaneioNfPagamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // The header source is chosen inside the argument list, after the bypass test has
            // already failed, so it is evaluated only when validation actually runs.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete right for StkRomaneioNfPagamento.
    /// </summary>
    public class StkRomaneioNfPagamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Example: with a null context and a stored non-secure service, Delete is validated
            // with that stored service's Headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Read right for StkRomaneio. The key is the same as in this view's Update, Insert and Delete
    /// classes, paired here with AuthorizationType.Query.
    /// </summary>
    public class StkRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Reads take the same secure bypass as writes. A secure service gets Allowed for a
            // Query without any key lookup.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            // A direct call returns the Query result to the caller, who must act on it; Authorize
            // only reports the outcome.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Read right for StkRomaneioItem.
    /// </summary>
    public class StkRomaneioItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Example: a non-secure service reading items gives ValidateAuthorization(Query, the
            // StkRomaneioItem key, service.Headers).
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Read right for StkRomaneioItemRelacao.
    /// </summary>
    public class StkRomaneioItemRelacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Apart from AuthorizationType.Query, the arguments match the relation view's write
            // classes: the same key and the same header choice.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemRelacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Read right for StkRomaneioItemCriticas.
    /// </summary>
    public class StkRomaneioItemCriticasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Example: no context and no stored service means Query on StkRomaneioItemCriticas is
            // checked with ServiceHelper.GetHttpHeaders().
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioItemCriticas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Read right for StkRomaneioNotasRelacionadas.
    /// </summary>
    public class StkRomaneioNotasRelacionadasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // The service comes from the context when one is given, otherwise from the field;
            // either way only IsSecure and Headers are read from it.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRelacionadas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Read right for StkRomaneioNotasRetornoDevolucao.
    /// </summary>
    public class StkRomaneioNotasRetornoDevolucaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // Example: Authorize(service) with IsSecure false validates Query on
            // StkRomaneioNotasRetornoDevolucao with that service's Headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNotasRetornoDevolucao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Read right for StkRomaneioNfPagamento, the last of the eight views to receive a Query class.
    /// </summary>
    public class StkRomaneioNfPagamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfSaidaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfSaidaDomainService)) as RomaneioNfSaidaDomainService;
            // The same rule as every other class: a secure service is allowed; otherwise Query is
            // validated on the StkRomaneioNfPagamento key with the chosen headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida.StkRomaneioNfPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(object domainService = null)
        {
            // As in every sibling, any non-matching argument becomes null here, leading to the
            // header fallback.
            _domainService = domainService as RomaneioNfSaidaDomainService;
            return IsAuthorized(null, null);
        }
    }

}
