namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
			// The permission key is built from the action name. For example, the action
			// GetRegra_LISTA checks
			// "Beltaro.Adm.CadastroBase.BV#BeltaroAdmCadastroBaseRegraImpostoLocalImportacao#BeltaroAdmCadastroBaseRegraImpostoLocalImportacao/GetRegra_LISTA",
			// so renaming an action changes the permission it needs.
			return Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.CadastroBase.BV", "BeltaroAdmCadastroBaseRegraImpostoLocalImportacao", actionContext.ActionDescriptor.ActionName));
        }
    }
}
