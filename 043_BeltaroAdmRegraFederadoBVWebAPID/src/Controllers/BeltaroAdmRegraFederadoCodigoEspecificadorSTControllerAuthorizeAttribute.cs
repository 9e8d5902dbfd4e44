/*
 * Authorizes each action of the entity controller by passing a module#controller#controller/action
 * resource key to BeltaroAutorization.CheckAuthorization.
 */
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmRegraFederadoCodigoEspecificadorSTControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Both {1} slots take the controller name, and {2} takes the running action's name.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoCodigoEspecificadorST", actionContext.ActionDescriptor.ActionName));
        }
    }
}
