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
        /// Caches the domain service found in the context. Checks made later by the same attribute
        /// instance use this value instead of the new context.
        /// </summary>
        private ConsultaProdutosCompradosRecebidosDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get the current domain service instance.
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(ConsultaProdutosCompradosRecebidosDomainService)) as ConsultaProdutosCompradosRecebidosDomainService;

            // A service flagged IsSecure is allowed to delete without a permission lookup. Without
            // a service, permission is always looked up.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Use the default authorization service.
            return BeltaroAutorization.ValidateAuthorization(
                       AuthorizationType.Delete,
                       @"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem",
                       (_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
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
