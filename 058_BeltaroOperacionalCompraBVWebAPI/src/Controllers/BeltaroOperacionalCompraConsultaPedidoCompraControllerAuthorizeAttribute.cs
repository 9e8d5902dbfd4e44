using System.Web.Http.Controllers;
using System.Web.Http;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
			// The required permission is
			// "Beltaro.Operacional.Compra.BV#<service>#<service>/<ActionName>", so renaming an
			// action method changes which permission it checks.
			return BeltaroAutorization.CheckAuthorization(actionContext, "Beltaro.Operacional.Compra.BV" + "#" + "BeltaroOperacionalCompraConsultaPedidoCompra" + "#" + "BeltaroOperacionalCompraConsultaPedidoCompra" + "/" + actionContext.ActionDescriptor.ActionName);
        }
    }
}
