// The RegraCfop controller's permission check, which the first commit does not hold: written like the module's other
// controller authorize attributes (the functional point of the screen and the action).
using Beltaro.Business.Tools;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmRegraFederadoRegraCfopControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, $"Beltaro.Adm.Regra.Federado.BV#BeltaroAdmRegraFederadoRegraCfop#BeltaroAdmRegraFederadoRegraCfop/{actionContext.ActionDescriptor.ActionName}");
        }
    }
}
