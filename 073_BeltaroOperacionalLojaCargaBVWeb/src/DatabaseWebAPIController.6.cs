/*
 * Lets an action through only when a shared authorization check accepts a key built from the
 * namespace, controller name and action name.
 */
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public partial class DatabaseWebAPIController : ApiController
    {
    }

    public class DatabaseWebAPIControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The controller name fills both slots; an action named Load gives the key
            // Beltaro.Operacional.Loja.Carga.BV#DatabaseWebAPI#DatabaseWebAPI/Load.
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Carga.BV", "DatabaseWebAPI", actionContext.ActionDescriptor.ActionName));
        }
    }
}
