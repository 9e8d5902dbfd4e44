using System.Web.Http.Controllers;
using Beltaro.Business.Tools; 

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalCompraPedidoCompraControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
		/// <summary>
		/// Runs before each action it decorates; returning false makes Web API reject the request.
		/// </summary>
		protected override bool IsAuthorized(HttpActionContext actionContext)
        {
			// Nome da seção da aplicação: Beltaro.Operacional.Compra.BV
			// Nome da tabela/view sendo acessada: BeltaroOperacionalCompraPedidoCompra
			// Nome da operação sendo executada: Nome da action
            string permissionRequired = $"{"Beltaro.Operacional.Compra.BV"}#{"BeltaroOperacionalCompraPedidoCompra"}#{"BeltaroOperacionalCompraPedidoCompra"}/{actionContext.ActionDescriptor.ActionName}";
            // Key format is section#resource#resource/action, e.g.
            // "...#BeltaroOperacionalCompraPedidoCompra/Get"; renaming an action changes the
            // permission callers need.
            return BeltaroAutorization.CheckAuthorization(actionContext, permissionRequired);
        }
    }
}
