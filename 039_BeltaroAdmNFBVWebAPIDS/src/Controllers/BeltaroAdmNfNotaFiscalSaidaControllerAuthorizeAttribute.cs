/*
 * Guards Web API actions by building a per-action key from fixed prefixes and the action name,
 * then letting BeltaroAutorization.CheckAuthorization decide access.
 */
using Beltaro.Business.Tools;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmNfNotaFiscalSaidaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// A false return makes Web API reject the request before the action runs.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Key reuses the service name: for action "Incluir" it is
            // "Beltaro.Adm.NF.BV#BeltaroAdmNfNotaFiscalSaida#BeltaroAdmNfNotaFiscalSaida/Incluir".
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfNotaFiscalSaida", actionContext.ActionDescriptor.ActionName));
        }
    }
}
