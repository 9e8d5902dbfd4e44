/*
 * Authorizes an action by passing BeltaroAutorization a key made of module, service and
 * service/action joined by '#', e.g.
 * "Beltaro.Opl.Estoque.Inventario.BV#BeltaroOplEstoqueInventarioColetaInventarioItem#BeltaroOplEstoqueInventarioColetaInventarioItem/GetStkColetaItens".
 */
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
    public class BeltaroOplEstoqueInventarioColetaInventarioItemControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Inventario.BV", "BeltaroOplEstoqueInventarioColetaInventarioItem", actionContext.ActionDescriptor.ActionName));
        }
    }
}
