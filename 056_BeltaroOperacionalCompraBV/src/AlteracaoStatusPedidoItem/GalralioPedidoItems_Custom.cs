using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{
    /// <summary>
    /// Grants update rights on GalralioPedidoItem. The other three attributes below differ only in the
    /// AuthorizationType they pass.
    /// </summary>
    public class GalralioPedidoItemUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// The check has two paths. If the domain service reports IsSecure, access is allowed with
        /// no further check. Otherwise the decision goes to ValidateAuthorization for this entity's
        /// key string.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService)) as Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService;

            // IsSecure short-circuits everything else: no headers are read and
            // ValidateAuthorization is not called.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // The key string joins assembly, namespace and entity type with '#'. It has to match
            // the key the authorization store holds for GalralioPedidoItem. Headers come from the
            // service when there is one, otherwise from the current HTTP request.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.GalralioPedidoItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the same check outside the RIA pipeline. The argument is stored before the call, so
        /// passing null clears any stored service. The check then falls back to the HTTP request
        /// headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null because the base method ignores principal; without a
            // context the service stored above is used.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService _domainService = null;
    }

    /// <summary>
    /// Grants insert rights on GalralioPedidoItem. It uses the same entity key, IsSecure bypass and
    /// header fallback as the update check.
    /// </summary>
    public class GalralioPedidoItemInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService)) as Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService;

            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.GalralioPedidoItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The stored service is replaced even when the argument is null.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService _domainService = null;
    }

    /// <summary>
    /// Grants delete rights on GalralioPedidoItem. It uses the same entity key, IsSecure bypass and
    /// header fallback as the update check.
    /// </summary>
    public class GalralioPedidoItemDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService)) as Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService;

            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.GalralioPedidoItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The stored service is replaced even when the argument is null.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService _domainService = null;
    }

    /// <summary>
    /// Grants read rights on GalralioPedidoItem. It uses the same entity key, IsSecure bypass and header
    /// fallback as the update check.
    /// </summary>
    public class GalralioPedidoItemQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService)) as Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService;

            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.GalralioPedidoItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The stored service is replaced even when the argument is null.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService _domainService = null;
    }
}
