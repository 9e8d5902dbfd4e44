/*
 * Authorizes an action by passing BeltaroAutorization a key built from the application name,
 * controller route name and action name.
 */
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmApoioFederadoModeloFiscalControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // {1} appears twice, so SaveChanges gives
            // Beltaro.Adm.Apoio.Federado.BV#BeltaroAdmApoioFederadoModeloFiscal#BeltaroAdmApoioFederadoModeloFiscal/SaveChanges.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoModeloFiscal", actionContext.ActionDescriptor.ActionName));
        }
    }
}
