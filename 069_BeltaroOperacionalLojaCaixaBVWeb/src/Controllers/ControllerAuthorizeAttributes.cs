// The per-controller authorization of the ConsultaMovimentoCaixaLoja controller, missing from the first commit; written
// like its siblings (BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorizeAttribute): the caller needs
// the module's functional point for the controller's action.
using Beltaro.Business.Tools;
using System;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Caixa.BV", "BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLoja", actionContext.ActionDescriptor.ActionName));
        }
    }

    /// <summary>The per-controller authorization of the QuebraSobraCaixa controller, missing from the first commit; written like its siblings.</summary>
    public class BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Caixa.BV", "BeltaroOperacionalLojaCaixaQuebraSobraCaixa", actionContext.ActionDescriptor.ActionName));
        }
    }
}
