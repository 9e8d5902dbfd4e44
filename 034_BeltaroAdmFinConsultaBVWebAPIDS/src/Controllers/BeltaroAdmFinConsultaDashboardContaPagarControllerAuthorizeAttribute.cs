/*
 * Lets a Web API action run only when BeltaroAutorization.CheckAuthorization accepts the request
 * for a permission key naming the module, this screen and the action. A false answer makes
 * AuthorizeAttribute refuse the call.
 */
using System;
using System.Net.Http;
using System.ServiceModel.Security;
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Web.Hosting;
using Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmFinConsultaDashboardContaPagarControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override Boolean IsAuthorized(HttpActionContext actionContext)
        {
            // For an action named Get the key is
            // Beltaro.Adm.Fin.Consulta.BV#BeltaroAdmFinConsultaDashboardContaPagar#BeltaroAdmFinConsultaDashboardContaPagar/Get,
            // with the screen name filling both {1} slots.
            return BeltaroAutorization.CheckAuthorization(actionContext,
                                                       String.Format("{0}#{1}#{1}/{2}",
                                                                     "Beltaro.Adm.Fin.Consulta.BV",
                                                                     "BeltaroAdmFinConsultaDashboardContaPagar",
                                                                     actionContext.ActionDescriptor.ActionName));
        }
    }
}
