/*
 * Gates Web API actions on BeltaroAutorization.CheckAuthorization, using a permission key built
 * from a fixed prefix, a fixed resource name and the called action's name.
 */
using Beltaro.Business.Tools;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The base user and role check is never called, so only the override below decides access.
    /// </summary>
    public class BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// A false result makes AuthorizeAttribute reject the request as unauthorized. Because only
        /// the action name varies in the key, each action needs its own permission entry.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Format reuses argument {1}, so for action "Get" the key is
            // "Beltaro.Operacional.Loja.Cons01.BV#BeltaroOperacionalLojaCons01ConsResumoVendas#BeltaroOperacionalLojaCons01ConsResumoVendas/Get".
            return BeltaroAutorization.CheckAuthorization(actionContext,
                                                       string.Format("{0}#{1}#{1}/{2}",
                                                       "Beltaro.Operacional.Loja.Cons01.BV",
                                                       "BeltaroOperacionalLojaCons01ConsResumoVendas",
                                                       actionContext.ActionDescriptor.ActionName));
        }
    }
}
