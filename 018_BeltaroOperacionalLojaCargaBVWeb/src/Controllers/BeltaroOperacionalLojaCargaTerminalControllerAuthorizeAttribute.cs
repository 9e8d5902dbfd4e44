/*
 * Authorization filter whose IsAuthorized override returns true, so anything marked with it admits
 * every request.
 */
using System.Web.Http.Controllers;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalLojaCargaTerminalControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext) {
            return true;
        }
    }
}
