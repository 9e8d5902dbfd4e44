/*
 * Grants or denies each action of the ConsultaLogIntegracaoDome controllers by building a
 * permission key from fixed system and controller names plus the requested action's name, then
 * handing it to the shared authorization check.
 */
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers {

    public class BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute {

        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext) {
            // Permission key is "system#controller#controller/action"; for example
            // "Beltaro.Adm.NF.BV#BeltaroAdmNfConsultaLogIntegracaoDome#BeltaroAdmNfConsultaLogIntegracaoDome/GetLnfStatusNotaFiscalDome".
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV" /*Sistema*/, "BeltaroAdmNfConsultaLogIntegracaoDome" /*Controller*/, actionContext.ActionDescriptor.ActionName /*Action*/));
        }

    }
}
