/*
 * Grants access to a controller action only when BeltaroAutorization.CheckAuthorization accepts
 * the request together with a permission key built from the module, the controller and the called
 * action's name.
 */
using System.Web;
using System.Web.Http;
using System.Security.Principal;
using System.Net.NetworkInformation;
using System.Web.Http.Controllers;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Placeholder {1} appears twice, so for SaveChanges the key is
            // "Beltaro.Operacional.Compra.BV#BeltaroOperacionalCompraAlteracaoStatusPedidoItem#BeltaroOperacionalCompraAlteracaoStatusPedidoItem/SaveChanges",
            // the three strings GetSecurityInfo returns joined by "#" with ActionName filled in.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraAlteracaoStatusPedidoItem", actionContext.ActionDescriptor.ActionName));
        }
    }
}
