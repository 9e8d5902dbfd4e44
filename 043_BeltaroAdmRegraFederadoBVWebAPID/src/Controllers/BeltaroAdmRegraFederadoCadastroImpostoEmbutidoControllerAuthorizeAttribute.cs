/*
 * Allows an action only when BeltaroAutorization.CheckAuthorization accepts a key that joins the
 * service name, the screen name and "screen/actionName" with '#', so each action has its own
 * permission.
 */
using Beltaro.Business.Tools;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmRegraFederadoCadastroImpostoEmbutidoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, $"Beltaro.Adm.Regra.Federado.BV#BeltaroAdmRegraFederadoCadastroImpostoEmbutido#BeltaroAdmRegraFederadoCadastroImpostoEmbutido/{actionContext.ActionDescriptor.ActionName}");
        }
    }
}
