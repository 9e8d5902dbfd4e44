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
            return true;
        }
    }
}
