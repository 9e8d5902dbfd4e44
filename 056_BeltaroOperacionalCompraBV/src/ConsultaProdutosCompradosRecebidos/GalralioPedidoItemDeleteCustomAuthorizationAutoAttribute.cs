namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
    using global::System;
    using global::System.ComponentModel.DataAnnotations;
    using global::System.Security.Principal;
    using global::Beltaro.Business.Tools;
    using global::Beltaro.Tools;


    // Attribute used when deleting the GalralioPedidoItem resource.
    public class GalralioPedidoItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaProdutosCompradosRecebidosDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get the current domain service instance.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaProdutosCompradosRecebidosDomainService)) as ConsultaProdutosCompradosRecebidosDomainService;

            // A service flagged IsSecure is allowed to delete without a permission lookup. Without
            // a service, permission is always looked up.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Use the default authorization service.
            return BeltaroAutorization.ValidateAuthorization(
                       AuthorizationType.Delete,
                       @"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem",
                       (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }


        // Method used in the authorization process of the unit test.
        public AuthorizationResult Authorize(ConsultaProdutosCompradosRecebidosDomainService domainService = null)
        {
            // With a null principal and context, the outcome depends only on this argument and the
            // headers it supplies.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
