using System;
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Grants an action of the Finalidade controller when the signed-in user holds the permission
    /// "Beltaro.Adm.Apoio.Federado.BV#BeltaroAdmApoioFederadoFinalidade#BeltaroAdmApoioFederadoFinalidade/&lt;action&gt;".
    /// </summary>
    public class BeltaroAdmApoioFederadoFinalidadeControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoFinalidade", actionContext.ActionDescriptor.ActionName));
        }
    }
}
