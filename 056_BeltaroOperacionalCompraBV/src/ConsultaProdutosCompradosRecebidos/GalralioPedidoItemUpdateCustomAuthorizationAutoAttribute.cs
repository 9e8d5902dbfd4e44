namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
    using global::System;
    using global::System.ComponentModel.DataAnnotations;
    using global::System.Security.Principal;
    using global::Beltaro.Business.Tools;
    using global::Beltaro.Tools;


    // Attribute used when updating the GalralioPedidoItem resource.
    public class GalralioPedidoItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Authorize replaces it.
        /// </summary>
        private ConsultaProdutosCompradosRecebidosDomainService _domainService = null;

        /// <summary>
        /// The resource key has the form assembly#namespace#type. All four GalralioPedidoItem attributes
        /// share it and differ only in the AuthorizationType.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get the current domain service instance.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaProdutosCompradosRecebidosDomainService)) as ConsultaProdutosCompradosRecebidosDomainService;

            // A domain service flagged IsSecure is allowed without asking BeltaroAutorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Use the default authorization service.
            return BeltaroAutorization.ValidateAuthorization(
                       AuthorizationType.Update,
                       @"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem",
                       (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }


        // Method used in the authorization process of the unit test.
        public AuthorizationResult Authorize(ConsultaProdutosCompradosRecebidosDomainService domainService = null)
        {
            // With no context, the headers then come from ServiceHelper.GetHttpHeaders().
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
