/*
 * Authorizes each action by passing its context and the key
 * "Beltaro.Operacional.CadastroBase.BV#BeltaroOperacionalCadastroBaseBandeiraRede#BeltaroOperacionalCadastroBaseBandeiraRede/"
 * plus the action name to BeltaroAutorization.CheckAuthorization.
 */
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers {
    using System.Web.Http;
    using System.Web.Http.Controllers;

    public class BeltaroOperacionalCadastroBaseBandeiraRedeControllerAuthorizeAttribute : AuthorizeAttribute {
        protected override bool IsAuthorized(HttpActionContext actionContext) {
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.CadastroBase.BV", "BeltaroOperacionalCadastroBaseBandeiraRede", actionContext.ActionDescriptor.ActionName));
        }
    }
}
