using System.Web.Http.Controllers;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Authorization filter of the MotivoDevolucao controller, like its siblings (the Menu controller's): the request's user
    /// must hold the screen's functional point for the action.
    /// </summary>
    public class BeltaroOperacionalLojaCargaMotivoDevolucaoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            var securedController = string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaMotivoDevolucao", actionContext.ActionDescriptor.ActionName);
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, securedController);
        }
    }
}
