/*
 * Grants or denies each call to an action marked with this attribute by passing
 * BeltaroAutorization.CheckAuthorization a key built from the module, controller and action name.
 */
using System.Web.Http;
using System.Web.Http.Controllers;

using Beltaro.Business.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
	//	Autorização de acesso à este controller.

	public class BeltaroOperacionalCadastroBaseDepositoLocalizacaoControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{		
			// For GetStkLocalizacao, the key is
			// "Beltaro.Operacional.CadastroBase.BV#BeltaroOperacionalCadastroBaseDepositoLocalizacao#BeltaroOperacionalCadastroBaseDepositoLocalizacao/GetStkLocalizacao".
			return BeltaroAutorization.CheckAuthorization(actionContext,
				string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.CadastroBase.BV", 
					"BeltaroOperacionalCadastroBaseDepositoLocalizacao",
					actionContext.ActionDescriptor.ActionName
					)
				);
		}
	}
}
