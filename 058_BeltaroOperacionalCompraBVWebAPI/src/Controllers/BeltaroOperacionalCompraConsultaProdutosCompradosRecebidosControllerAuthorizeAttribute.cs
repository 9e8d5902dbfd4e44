/*
 * Authorizes each Web API action under this attribute by building a permission key from module,
 * controller and action names and checking it with BeltaroAutorization.CheckAuthorization.
 */
namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    using Beltaro.Business.Tools;
    using System;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Controllers;

    public class BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override Boolean IsAuthorized(HttpActionContext actionContext)
        {
            // The controller name fills {1} twice, so an action X yields
            // module#controller#controller/X.
            return BeltaroAutorization.CheckAuthorization(actionContext, 
                String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraConsultaProdutosCompradosRecebidos", actionContext.ActionDescriptor.ActionName));
        }
    }
}
