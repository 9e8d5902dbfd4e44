/*
 * Grants access when BeltaroAutorization accepts a key joining module name, controller name and
 * controller/action, e.g.
 * 'Beltaro.Adm.Apoio.Federado.BV#BeltaroAdmApoioFederadoRegimeTributario#BeltaroAdmApoioFederadoRegimeTributario/SaveChanges'.
 */
using Beltaro.Business.Tools;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmApoioFederadoRegimeTributarioControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoRegimeTributario", actionContext.ActionDescriptor.ActionName));
        }
    }
}
