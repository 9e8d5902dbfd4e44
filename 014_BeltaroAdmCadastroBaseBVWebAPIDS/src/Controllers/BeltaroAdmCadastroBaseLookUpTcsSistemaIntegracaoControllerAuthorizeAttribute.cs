/*
 * Authorizes each action it decorates by passing the request and a permission key, built from this
 * module, this controller and the action name, to BeltaroAutorization.
 */
using System.Web.Http.Controllers;
using System.Security.Principal;

using Beltaro.Business.Tools;

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Verifica se a ação do controle está autorizada para o usuário
	/// </summary>
	public class BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
	{
        protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			// Example: SaveChanges yields
			// "Beltaro.Adm.CadastroBase.BV#BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracao#BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracao/SaveChanges".
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}",
																				    "Beltaro.Adm.CadastroBase.BV",
																				    "BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracao",
																				    actionContext.ActionDescriptor.ActionName));
		}
	}
}
