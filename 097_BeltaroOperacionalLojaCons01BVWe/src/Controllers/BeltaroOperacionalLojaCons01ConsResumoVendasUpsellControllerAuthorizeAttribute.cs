/*
 * Gates the Web API actions it decorates by handing authorization to BeltaroAutorization, with a
 * key built from fixed module and controller names plus the requested action's name.
 */
using System.Web.Http;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// When this returns false, the base AuthorizeAttribute answers with an unauthorized
        /// response, so access depends entirely on CheckAuthorization.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Format repeats argument {1}, so the key is "module#controller#controller/action",
            // e.g. "Beltaro.Operacional.Loja.Cons01.BV#...Upsell#...Upsell/Get".
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Cons01.BV", "BeltaroOperacionalLojaCons01ConsResumoVendasUpsell", actionContext.ActionDescriptor.ActionName));
        }
    }
}
