using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{

    public class BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Format index {1} appears twice, so the key is module#feature#feature/action, e.g.
            // "Beltaro.Adm.NF.BV#X#X/Get" for action Get.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfConsultaAgrupadaNotaFiscalImposto", actionContext.ActionDescriptor.ActionName));
        }
    }
}
