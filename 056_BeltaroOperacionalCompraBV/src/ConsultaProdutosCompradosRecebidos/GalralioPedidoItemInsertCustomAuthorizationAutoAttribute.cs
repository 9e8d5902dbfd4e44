namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
    using global::System;
    using global::System.ComponentModel.DataAnnotations;
    using global::System.Security.Principal;
    using global::Beltaro.Business.Tools;
    using global::Beltaro.Tools;


    // Attribute used when inserting the GalralioPedidoItem resource.
    public class GalralioPedidoItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stays null when the context is null or offers no ConsultaProdutosCompradosRecebidosDomainService.
        /// Once set, later checks on this instance skip the lookup.
        /// </summary>
        private ConsultaProdutosCompradosRecebidosDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get the current domain service instance.
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(ConsultaProdutosCompradosRecebidosDomainService)) as ConsultaProdutosCompradosRecebidosDomainService;

            // This runs after the lookup so that an IsSecure service obtained from the context
            // counts. A missing service never takes this shortcut.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Use the default authorization service.
            return BeltaroAutorization.ValidateAuthorization(
                       AuthorizationType.Insert,
                       @"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem",
                       (_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));

        }


        // Method used in the authorization process of the unit test.
        public AuthorizationResult Authorize(ConsultaProdutosCompradosRecebidosDomainService domainService = null)
        {
            // Overwrites the cached service even with null. A null argument therefore forces the
            // ServiceHelper.GetHttpHeaders() path.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
