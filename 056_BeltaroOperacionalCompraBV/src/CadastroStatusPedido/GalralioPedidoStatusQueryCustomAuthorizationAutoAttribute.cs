using System.Security;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.CadastroStatusPedido
{
    /// <summary>
    /// Grants or refuses querying GalralioPedidoStatus, identified to the permission check by the
    /// "#"-joined assembly, namespace and type path.
    /// </summary>
    public class GalralioPedidoStatusQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroStatusPedidoDomainService)) as CadastroStatusPedidoDomainService;

            // A secure service is allowed outright. Otherwise Query is validated against the
            // service's headers, or the current HTTP headers when no service was found.
            return null != domainService &&  domainService.IsSecure ? AuthorizationResult.Allowed : Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.CadastroStatusPedido#Beltaro.Operacional.Compra.BV.CadastroStatusPedido.GalralioPedidoStatus", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        } 
        
        public AuthorizationResult Authorize(CadastroStatusPedidoDomainService domainService = null)
        {
            // Passing null clears any earlier service, so the check falls back to the HTTP
            // headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        CadastroStatusPedidoDomainService _domainService = null;

    }
} 
