/*
 * Restricts Web API actions by building a permission key from a fixed module name, a fixed
 * controller name and the requested action name, then handing the result of
 * BeltaroAutorization.CheckAuthorization back as the authorization decision.
 */
namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{    
    public class BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {

        /// <summary>
        /// The format reuses argument 1, so the controller name appears twice in the key.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Key example: action "Inserir" gives
            // "Beltaro.Operacional.Compra.BV#BeltaroOperacionalCompraPedidoCompraProduto#BeltaroOperacionalCompraPedidoCompraProduto/Inserir".
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext,
                string.Format("{0}#{1}#{1}/{2}",
                    "Beltaro.Operacional.Compra.BV",
                    "BeltaroOperacionalCompraPedidoCompraProduto",
                    actionContext.ActionDescriptor.ActionName));
        }

    }
}
