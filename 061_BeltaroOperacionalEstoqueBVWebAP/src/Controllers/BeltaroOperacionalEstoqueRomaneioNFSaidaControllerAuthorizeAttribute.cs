/*
 * Web API authorization filter that passes the action context and a key built from a fixed module
 * string, the controller name and the called action's name to
 * BeltaroAutorization.CheckAuthorization to allow or deny each request.
 */
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalEstoqueRomaneioNfSaidaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// When this returns false, the base AuthorizeAttribute rejects the request as
        /// unauthorized, and because the action name is part of the key, each action can be granted
        /// separately.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Builds the key "module#controller#controller/action", e.g.
            // "Beltaro.Operacional.Estoque.BV#BeltaroOperacionalEstoqueRomaneioNfSaida#BeltaroOperacionalEstoqueRomaneioNfSaida/Get";
            // the controller name appears twice.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueRomaneioNfSaida", actionContext.ActionDescriptor.ActionName));
        }
    }
}
