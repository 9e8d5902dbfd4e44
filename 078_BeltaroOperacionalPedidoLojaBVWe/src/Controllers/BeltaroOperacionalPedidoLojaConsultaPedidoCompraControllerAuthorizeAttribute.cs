/*
 * Guards Web API actions by passing a per-action key to a shared authorization check and letting
 * its boolean result allow or deny the request.
 */
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Net.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Beltaro.DataService;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalPedidoLojaConsultaPedidoCompraControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The key ends with the invoked action's name, so an action named Get checks
            // ".../BeltaroOperacionalPedidoLojaConsultaPedidoCompra/Get"; false makes Web API
            // reject the request as unauthorized.
            return BeltaroAutorization.CheckAuthorization(actionContext, $"Beltaro.Operacional.PedidoLoja.BV#BeltaroOperacionalPedidoLojaConsultaPedidoCompra#BeltaroOperacionalPedidoLojaConsultaPedidoCompra/{actionContext.ActionDescriptor.ActionName}");
        }
    }
}
