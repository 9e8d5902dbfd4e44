/*
 * Twenty authorization attributes, one for each of four operations (Update, Insert, Delete, Query)
 * on each of five views, decide whether a call on RomaneioNfEntradaDomainService may run. Every
 * class has the same body. IsAuthorized finds the domain service, either from the RIA
 * AuthorizationContext when the framework checks a decorated operation, or from the field that
 * Authorize fills when service code checks by hand. A service flagged IsSecure is allowed
 * outright; otherwise BeltaroAutorization.ValidateAuthorization gets the operation type, the
 * view's '#'-separated functional-point path and the request headers. The service's
 * EnsureQueryAuthorized builds a new Query attribute for each explicit check and sets IsSecure
 * once one passes.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    // The incoming invoice slip screen's per-view authorization attributes that its service names and the screen does not
    // hold (missing from the first commit), written like the screen's own StkRomaneioNotasRetornoDevolucao ones: a secure
    // service is allowed, otherwise the operation's right on the view's functional point is validated.

    public class StkRomaneioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service handed to Authorize, read only when IsAuthorized runs with no
        /// AuthorizationContext; it stays set after the call, so the instance keeps the last
        /// service passed in.
        /// </summary>
        private RomaneioNfEntradaDomainService _domainService = null;

        /// <summary>
        /// Two paths fill domainService. With a context (the framework checking a decorated
        /// operation) it comes from GetService and the field is ignored, so a context that cannot
        /// supply a RomaneioNfEntradaDomainService yields null. Without a context (the Authorize
        /// path) it is the field. Headers follow the same choice: the service's Headers when a
        /// service was found, otherwise ServiceHelper.GetHttpHeaders() from the current request.
        /// Example: Authorize() with no argument gives a null service, which is not secure, so the
        /// Update right is validated against the HTTP headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for code that holds a service instead of a RIA context. It stores the
        /// service and calls IsAuthorized with both arguments null, which routes the lookup to the
        /// field. Passing null makes the check rest on the current request's headers and never on
        /// IsSecure.
        /// </summary>
        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the Update attribute, but asks ValidateAuthorization for the Insert right on
    /// the StkRomaneio view path; a secure service still passes without that right.
    /// </summary>
    public class StkRomaneioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete right on the StkRomaneio view path. Each class picks the service and then the headers
    /// in the same way, so a change to that choice has to be made in every class alike.
    /// </summary>
    public class StkRomaneioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query right on the StkRomaneio view. Besides decorating GetStkRomaneio and its variants, the
    /// service builds this attribute by hand in SlipQuery and in each ParentComposition query.
    /// Those reads therefore all depend on the slip view's Query right rather than on the item or
    /// link views' rights.
    /// </summary>
    public class StkRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Called as new attribute().Authorize(this) from the service's EnsureQueryAuthorized.
        /// Because the service is passed in, its Headers are used and its IsSecure flag decides
        /// first.
        /// </summary>
        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update right on the StkRomaneioItem view path; only the last segment of the path separates
    /// the item attributes from the slip ones.
    /// </summary>
    public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert right on the StkRomaneioItem view path, with the same secure-service shortcut and
    /// header choice.
    /// </summary>
    public class StkRomaneioItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete right on the StkRomaneioItem view path.
    /// </summary>
    public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query right on StkRomaneioItem. ChildRows runs it by hand for
    /// GetStkRomaneioItemByEntitySearchNoAssociations, which also backs the paged, counting and
    /// parameterless item reads.
    /// </summary>
    public class StkRomaneioItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// An instance built per call holds only the service it was given, so the stored field
        /// never carries over from another caller's check.
        /// </summary>
        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update right on the StkRomaneioItemRelacao view path.
    /// </summary>
    public class StkRomaneioItemRelacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert right on the StkRomaneioItemRelacao view path.
    /// </summary>
    public class StkRomaneioItemRelacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete right on the StkRomaneioItemRelacao view path.
    /// </summary>
    public class StkRomaneioItemRelacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query right on StkRomaneioItemRelacao. ChildRows runs it by hand for the link-row search,
    /// which also backs the paged, counting and parameterless link reads.
    /// </summary>
    public class StkRomaneioItemRelacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemRelacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update right on the StkRomaneioItemCriticas view path.
    /// </summary>
    public class StkRomaneioItemCriticasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert right on the StkRomaneioItemCriticas view path.
    /// </summary>
    public class StkRomaneioItemCriticasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete right on the StkRomaneioItemCriticas view path.
    /// </summary>
    public class StkRomaneioItemCriticasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query right on StkRomaneioItemCriticas. The service reads these rows from STK_ROMANEIO_ITEM,
    /// yet the right checked is this view's own path, not the item view's.
    /// </summary>
    public class StkRomaneioItemCriticasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioItemCriticas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update right on the StkRomaneioNotasRelacionadas view path.
    /// </summary>
    public class StkRomaneioNotasRelacionadasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert right on the StkRomaneioNotasRelacionadas view path.
    /// </summary>
    public class StkRomaneioNotasRelacionadasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete right on the StkRomaneioNotasRelacionadas view path.
    /// </summary>
    public class StkRomaneioNotasRelacionadasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query right on StkRomaneioNotasRelacionadas. Its rows come from the link table
    /// STK_ROMANEIO_ITEM_RELACAO, but the check uses this view's path, not the
    /// StkRomaneioItemRelacao path.
    /// </summary>
    public class StkRomaneioNotasRelacionadasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RomaneioNfEntradaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfEntradaDomainService)) as RomaneioNfEntradaDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada.StkRomaneioNotasRelacionadas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RomaneioNfEntradaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
