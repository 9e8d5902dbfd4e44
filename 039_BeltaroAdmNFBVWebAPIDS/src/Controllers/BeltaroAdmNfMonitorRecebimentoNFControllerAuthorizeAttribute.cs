/*
 * Restricts Web API actions by asking a shared authorization helper about a permission key, which
 * is built from fixed module and screen names plus the name of the action being called, and
 * passing back the helper's verdict.
 */
using System.Web.Http;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Beltaro.Business.Common;
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmNfMonitorRecebimentoNFControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// When this returns false, the base AuthorizeAttribute rejects the request as
        /// unauthorized, so the action never runs.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Placeholder {1} appears twice, so the key is
            // "Beltaro.Adm.NF.BV#BeltaroAdmNfMonitorRecebimentoNF#BeltaroAdmNfMonitorRecebimentoNF/Action",
            // with the action name last.
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}",
                                           "Beltaro.Adm.NF.BV",
                                           "BeltaroAdmNfMonitorRecebimentoNF",
                                           actionContext.ActionDescriptor.ActionName));
        }
    }
}
