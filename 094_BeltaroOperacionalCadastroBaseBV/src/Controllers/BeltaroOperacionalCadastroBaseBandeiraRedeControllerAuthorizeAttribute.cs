namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers {
    using System.Web.Http;
    using System.Web.Http.Controllers;

    public class BeltaroOperacionalCadastroBaseBandeiraRedeControllerAuthorizeAttribute : AuthorizeAttribute {
        protected override bool IsAuthorized(HttpActionContext actionContext) {
            return true;
        }
    }
}
