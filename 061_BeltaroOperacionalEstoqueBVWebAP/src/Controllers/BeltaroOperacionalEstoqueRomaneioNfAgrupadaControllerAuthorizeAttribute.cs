using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The grouped invoice slip screen's authorize attribute, which its controller's actions carry and no part holds
    /// (missing from the first commit), as the module's other screens have theirs.
    /// </summary>
    public class BeltaroOperacionalEstoqueRomaneioNfAgrupadaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The key is "module#controller#controller/action", the controller name placed twice.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueRomaneioNfAgrupada", actionContext.ActionDescriptor.ActionName));
        }
    }
}
