using System;
using System.Web.Http;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The permission check of the return slip screen's actions (missing from the first commit; written like the
    /// module's other controller authorizations): the caller needs the action's functional point of the screen.
    /// </summary>
    public class BeltaroOperacionalEstoqueRomaneioDevolucaoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext,
                     String.Format("{0}#{1}#{1}/{2}",
                                   "Beltaro.Operacional.Estoque.BV",
                                   "BeltaroOperacionalEstoqueRomaneioDevolucao",
                                   actionContext.ActionDescriptor.ActionName));
        }
    }
}
