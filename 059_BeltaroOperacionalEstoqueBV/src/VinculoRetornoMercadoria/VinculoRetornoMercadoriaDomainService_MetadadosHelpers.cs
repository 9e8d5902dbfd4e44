/*
 * Twelve authorization attributes guard update, insert, delete and query on StkRomaneioItem,
 * StkRomaneioItemCriticas and StkRomaneioItemRelacao, and every one checks against the same
 * StkRomaneio resource key. Each attribute can run in two ways: the framework calls IsAuthorized
 * with an AuthorizationContext, or code calls Authorize directly with an optional
 * VinculoRetornoMercadoriaDomainService. Authorize stores that service in the _domainService field
 * and then calls IsAuthorized with a null context. IsAuthorized resolves the service, allows the
 * call at once when the service reports IsSecure, and otherwise hands the verdict to
 * BeltaroAutorization.ValidateAuthorization. The classes differ only in the AuthorizationType they
 * pass.
 */
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    /// <summary>
    /// Guards updates of StkRomaneioItem with the WriteOrModify type. The Update attributes of the
    /// other two entities use the same type and the same resource key, so all three make the same
    /// decision for the same service and headers.
    /// </summary>
    public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain service whose IsSecure flag and Headers drive the check.
        /// </summary>
        private VinculoRetornoMercadoriaDomainService _domainService = null;
        /// <summary>
        /// The principal argument is never read. The decision rests only on the resolved domain
        /// service, or on the current HTTP headers when no service is found.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            // A service flagged IsSecure skips the external check completely, whatever the
            // operation type. The flag is only consulted when a service was resolved, so a null
            // service always goes on to ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The second argument is a fixed resource key that joins the namespaces and the
            // StkRomaneio type with '#'. The headers come from the service when there is one, and
            // otherwise from ServiceHelper.GetHttpHeaders(). For example, Authorize() with no
            // argument reaches this point with a null service and validates against the request's
            // own headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.WriteOrModify,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }
        /// <summary>
        /// Entry point for code that checks permission by hand instead of through the attribute
        /// pipeline. Passing no service is allowed and leads to the header fallback shown above.
        /// </summary>
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            // The service has to be stored before the call, because IsAuthorized takes no service
            // parameter. With a null context it reads the service from this field. The field keeps
            // this value until the next Authorize call.
            this._domainService = domainService;
            // The null context is what makes IsAuthorized use _domainService instead of asking a
            // context for the service. The null principal has no effect, because IsAuthorized
            // ignores it.
            return this.IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Guards inserts of StkRomaneioItem with the Write type, which is distinct from the
    /// WriteOrModify type used for updates.
    /// </summary>
    public class StkRomaneioItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Filled only by Authorize, and read only when IsAuthorized runs without a context.
        /// </summary>
        private VinculoRetornoMercadoriaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The 'as' cast gives null when the context has no service of this type or one of
            // another type, so that case is handled as "no service" and falls back to the HTTP
            // headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Write is passed here, so a caller with only WriteOrModify rights may be judged
            // differently for inserts than for updates. That depends on ValidateAuthorization.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Write,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }
        /// <summary>
        /// Same flow as the other Authorize methods: store the service, then run the check with a
        /// null context.
        /// </summary>
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Guards deletes of StkRomaneioItem with the Delete type, against the same StkRomaneio key.
    /// </summary>
    public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VinculoRetornoMercadoriaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Delete is the only type that differs from the Insert class above. The IsSecure
            // shortcut and the header fallback work the same way.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Delete,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Guards queries on StkRomaneioItem with the ReadOnly type. An IsSecure service still returns
    /// Allowed before this type is ever consulted.
    /// </summary>
    public class StkRomaneioItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VinculoRetornoMercadoriaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // ReadOnly goes to the same resource key as the write and delete checks. Read and
            // write permission are therefore told apart only by this type argument.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.ReadOnly,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Guards updates of StkRomaneioItemCriticas. It uses the StkRomaneio key, not a key of its
    /// own, so its rights are the ones granted for StkRomaneio.
    /// </summary>
    public class StkRomaneioItemCriticasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VinculoRetornoMercadoriaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // WriteOrModify matches the StkRomaneioItem update check. With equal service and
            // headers, both give the same result.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.WriteOrModify,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Guards inserts of StkRomaneioItemCriticas with the Write type on the shared StkRomaneio key.
    /// </summary>
    public class StkRomaneioItemCriticasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VinculoRetornoMercadoriaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            // As in every class here, a secure service allows the insert without consulting
            // ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Write,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Guards deletes of StkRomaneioItemCriticas with the Delete type on the shared StkRomaneio
    /// key.
    /// </summary>
    public class StkRomaneioItemCriticasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VinculoRetornoMercadoriaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Delete,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }
        /// <summary>
        /// Calling Authorize with the service currently handling the request makes the check use
        /// that service's IsSecure flag and Headers, not the ambient HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Guards queries on StkRomaneioItemCriticas with the ReadOnly type on the shared StkRomaneio
    /// key.
    /// </summary>
    public class StkRomaneioItemCriticasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VinculoRetornoMercadoriaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.ReadOnly,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Guards updates of StkRomaneioItemRelacao with WriteOrModify, again against the StkRomaneio
    /// key.
    /// </summary>
    public class StkRomaneioItemRelacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VinculoRetornoMercadoriaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the stored _domainService is ignored, even if an earlier Authorize
            // call set it.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.WriteOrModify,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Guards inserts of StkRomaneioItemRelacao with the Write type on the shared StkRomaneio key.
    /// </summary>
    public class StkRomaneioItemRelacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VinculoRetornoMercadoriaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The result of ValidateAuthorization is returned unchanged, so any denial or error it
            // produces passes straight to the caller.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Write,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Guards deletes of StkRomaneioItemRelacao with the Delete type on the shared StkRomaneio key.
    /// </summary>
    public class StkRomaneioItemRelacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VinculoRetornoMercadoriaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.Delete,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }
        /// <summary>
        /// Authorize with no argument sets _domainService back to null, so a service stored by an
        /// earlier call is not reused.
        /// </summary>
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Guards queries on StkRomaneioItemRelacao with the ReadOnly type. This is the last of the
    /// twelve attributes, and all of them share one resource key.
    /// </summary>
    public class StkRomaneioItemRelacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VinculoRetornoMercadoriaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(VinculoRetornoMercadoriaDomainService)) as VinculoRetornoMercadoriaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // With a null service, the headers come from GetHttpHeaders at the moment of the call,
            // so the check reflects whichever request is current then.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Beltaro.Tools.AuthorizationType.ReadOnly,
                "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }
        public AuthorizationResult Authorize(VinculoRetornoMercadoriaDomainService domainService = null)
        {
            this._domainService = domainService;
            // Goes through the same null-context path as the other Authorize methods. Only the
            // stored service and the ReadOnly type decide the result.
            return this.IsAuthorized(null,null);
        }
    }
}
