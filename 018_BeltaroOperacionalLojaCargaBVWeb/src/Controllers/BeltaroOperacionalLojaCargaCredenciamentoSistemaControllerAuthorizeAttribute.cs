using System.Web.Http.Controllers;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Authorization filter of the CredenciamentoSistema controller, like its siblings: the request's user is checked by
    /// ODataBasicAuthenticationFilter, so this attribute lets every request through.
    /// </summary>
    public class BeltaroOperacionalLojaCargaCredenciamentoSistemaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return true;
        }
    }
}
