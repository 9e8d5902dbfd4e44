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
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaProdutosCompradosRecebidosDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Get the current domain service instance.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaProdutosCompradosRecebidosDomainService)) as ConsultaProdutosCompradosRecebidosDomainService;

            // This runs after the lookup so that an IsSecure service obtained from the context
            // counts. A missing service never takes this shortcut.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Use the default authorization service.
            return BeltaroAutorization.ValidateAuthorization(
                       AuthorizationType.Insert,
                       @"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos#Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem",
                       (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));

        }


        // Method used in the authorization process of the unit test.
        public AuthorizationResult Authorize(ConsultaProdutosCompradosRecebidosDomainService domainService = null)
        {
            // A null argument therefore forces the ServiceHelper.GetHttpHeaders() path.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
