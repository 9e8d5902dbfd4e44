/*
 * Lets a Web API action run only when BeltaroAutorization.CheckAuthorization accepts the request
 * for a permission key naming the module, this screen and the action. A false answer makes
 * AuthorizeAttribute refuse the call.
 */
using System;
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
    /// <summary>The receivables movement controller's permission check, as the module's other controller attributes make it.</summary>
    public class BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceberControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override Boolean IsAuthorized(HttpActionContext actionContext)
        {
            // For an action named Get the key is
            // Beltaro.Adm.Fin.Consulta.BV#BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceber#BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceber/Get,
            // with the screen name filling both {1} slots.
            return BeltaroAutorization.CheckAuthorization(actionContext,
                                                       String.Format("{0}#{1}#{1}/{2}",
                                                                     "Beltaro.Adm.Fin.Consulta.BV",
                                                                     "BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceber",
                                                                     actionContext.ActionDescriptor.ActionName));
        }
    }
}
