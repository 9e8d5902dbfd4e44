/*
 * Authorizes each decorated action by passing CheckAuthorization a key such as
 * "Beltaro.Adm.Apoio.Federado.BV#BeltaroAdmApoioFederadoCfop#BeltaroAdmApoioFederadoCfop/SaveChanges",
 * built from the module, the controller name and the action name.
 */
using System;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Security.Principal;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmApoioFederadoCfopControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoCfop", actionContext.ActionDescriptor.ActionName));
        }
    }
}
