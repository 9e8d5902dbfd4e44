/*
 * Grants access only when BeltaroAutorization approves a key built from module, controller and
 * action, for example
 * Beltaro.Operacional.Loja.Caixa.BV#BeltaroOperacionalLojaCaixaConferenciaAtendimento#BeltaroOperacionalLojaCaixaConferenciaAtendimento/SaveChanges.
 */
using Beltaro.Business.Tools;
using System;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Caixa.BV", "BeltaroOperacionalLojaCaixaConferenciaAtendimento", actionContext.ActionDescriptor.ActionName));
        }
    }
}
