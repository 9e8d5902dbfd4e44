namespace Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem
{
    using global::System;
    using global::System.ComponentModel.DataAnnotations;
    using global::System.Security.Principal;
    using global::Beltaro.Business.Tools;
    using global::Beltaro.Tools;

    
    // Attribute used when querying the GalralioPedidoItem resource.
    public class GalralioPedidoItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize can replace it or clear it.
        /// </summary>
        private CancelamentoPedidoItemDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get the current domain service instance.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CancelamentoPedidoItemDomainService)) as CancelamentoPedidoItemDomainService;

            // The query is allowed straight away when the service is flagged IsSecure. Otherwise
            // permission is looked up under AuthorizationType.Query.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Use the default authorization service.
            return BeltaroAutorization.ValidateAuthorization(
                       AuthorizationType.Query,
                       @"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem#Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem.GalralioPedidoItem",
                       (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }


        // Method used in the authorization process of the unit test.
        public AuthorizationResult Authorize(CancelamentoPedidoItemDomainService domainService = null)
        {
            // A null argument leaves no service. The headers then come from
            // ServiceHelper.GetHttpHeaders() rather than from a service.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
