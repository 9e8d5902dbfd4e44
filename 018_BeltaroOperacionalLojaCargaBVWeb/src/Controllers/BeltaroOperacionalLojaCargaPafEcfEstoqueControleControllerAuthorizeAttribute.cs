using System.Web.Http.Controllers;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Authorization filter of the PafEcfEstoqueControle controller, like its siblings: the request's user is checked by
    /// ODataBasicAuthenticationFilter, so this attribute lets every request through.
    /// </summary>
    public class BeltaroOperacionalLojaCargaPafEcfEstoqueControleControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return true;
        }
    }
}
