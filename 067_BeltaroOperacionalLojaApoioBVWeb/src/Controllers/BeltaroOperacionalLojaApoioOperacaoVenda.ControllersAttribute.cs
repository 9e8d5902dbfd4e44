using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
    /// <summary> Checks Authorization Attribute </summary>
    public class BeltaroOperacionalLojaApoioOperacaoVendaControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// Runs before each marked action. Returning false makes Web API answer with an
        /// unauthorized response.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
	        var namespaceName = "Beltaro.Operacional.Loja.Apoio.BV";
                var functionCode = "BeltaroOperacionalLojaApoioOperacaoVenda";

            // The function code fills both {1} slots. For example, for GetLjvOperacaoVenda this
            // builds
            // "Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioOperacaoVenda#BeltaroOperacionalLojaApoioOperacaoVenda/GetLjvOperacaoVenda".
            // Renaming an action therefore changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", namespaceName, functionCode, actionContext.ActionDescriptor.ActionName));
        }
    }
}
