/*
 * Lets a Web API action run only when BeltaroAutorization grants a permission key built from a
 * fixed module name, a fixed resource name used twice, and the invoked action's name.
 */
using Beltaro.Business.Tools;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Adm.LGPD.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmLgpdGestaoLGPDControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// Web API calls this per request; returning false makes the base attribute reject the call
        /// as unauthorized.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Permission key is
            // "Beltaro.Adm.LGPD.BV#BeltaroAdmLgpdGestaoLGPD#BeltaroAdmLgpdGestaoLGPD/{action}";
            // for action Get it becomes "...#BeltaroAdmLgpdGestaoLGPD/Get".
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.LGPD.BV", "BeltaroAdmLgpdGestaoLGPD", actionContext.ActionDescriptor.ActionName));
        }
    }
}
