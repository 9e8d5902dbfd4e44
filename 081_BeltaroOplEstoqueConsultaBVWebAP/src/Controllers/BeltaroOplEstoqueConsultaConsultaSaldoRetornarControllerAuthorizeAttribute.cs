using System.Web.Http;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    // The rights check of the balance-to-return controller. The first commit holds it in the screen's feed controller file, which
    // stays out of the build (it reads its search through a cipher, Decrypt and EntitySearch.xSoujEntitySearchLength22E6, that no
    // part holds); this is the same check, for the controller that is built. It goes when the feed file comes in.
    public class BeltaroOplEstoqueConsultaConsultaSaldoRetornarControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaConsultaSaldoRetornar", actionContext.ActionDescriptor.ActionName));
        }
    }
}
