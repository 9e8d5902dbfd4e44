/*
 * Grants access to the controller's data actions by passing a permission key built from the action
 * name to BeltaroAutorization.
 */
using Beltaro.Business.Tools;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using System.Web.Security;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalCompraModalMonitorPedidoCompraLoteControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // {1} is used twice, so SaveChanges yields
            // "Beltaro.Operacional.Compra.BV#BeltaroOperacionalCompraModalMonitorPedidoCompraLote#BeltaroOperacionalCompraModalMonitorPedidoCompraLote/SaveChanges".
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraModalMonitorPedidoCompraLote", actionContext.ActionDescriptor.ActionName));
        }
    }
}
