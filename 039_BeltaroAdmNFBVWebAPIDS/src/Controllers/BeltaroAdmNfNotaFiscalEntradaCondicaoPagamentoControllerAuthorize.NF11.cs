using System.Web.Http;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    // The rights check of the incoming invoice payment condition screen. The first commit holds it in the screen's controller
    // file, which stays out of the build (it chains BeltaroZip.AddFile, which the framework declares void); this is the same
    // check, for the feed controller that is built. It goes when the controller file comes in.
    public class BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Adm.NF.BV"}#{"BeltaroAdmNfNotaFiscalEntradaCondicaoPagamento"}#{"BeltaroAdmNfNotaFiscalEntradaCondicaoPagamento"}/{actionContext.ActionDescriptor.ActionName}");
        }
    }
}
