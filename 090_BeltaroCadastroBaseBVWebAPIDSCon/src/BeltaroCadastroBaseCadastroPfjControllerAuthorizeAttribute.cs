using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The rights check of the person/branch screen's controller, which no part holds; written like the other modules'
    /// controller checks: the permission key is the module, the controller's name twice and the action name.
    /// </summary>
    public class BeltaroCadastroBaseCadastroPfjControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.CadastroBase.BV", "BeltaroCadastroBaseCadastroPfj", actionContext.ActionDescriptor.ActionName));
        }
    }
}
