using System.Web.Http;
using System.ComponentModel.DataAnnotations;
using System.Web.Http.Controllers;
using Beltaro.Business;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Class that implements the authorization for the Controller
	/// </summary>
	public class BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagtoControllerAuthorizeAttribute : AuthorizeAttribute
	{
		/// <summary>
		/// Method that checks the authorization
		/// </summary>
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			// Each action is checked under its own permission name: the fixed module prefix
			// followed by the action name. Renaming an action therefore changes the permission it
			// needs.
			return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, "Beltaro.Operacional.Loja.Caixa.BV#BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagto#BeltaroOperacionalLojaCaixaConferenciaAjusteTipoPagto/" + actionContext.ActionDescriptor.ActionName);
		}
	}
}
