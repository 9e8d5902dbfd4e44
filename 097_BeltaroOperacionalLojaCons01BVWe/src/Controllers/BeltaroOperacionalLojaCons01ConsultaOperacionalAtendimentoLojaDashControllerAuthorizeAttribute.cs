/*
 * Gates Web API actions: access is granted only when BeltaroAutorization.CheckAuthorization
 * accepts a key combining a fixed module name, a fixed screen name and the requested action's
 * name.
 */
using System.Web.Http;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorizeAttribute : AuthorizeAttribute
	{
		/// <summary>
		/// Returning false makes the base AuthorizeAttribute reject the request as unauthorized, so
		/// the action never runs.
		/// </summary>
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
		{
			// Key is module#screen#screen/action; {1} appears twice, e.g.
			// "Beltaro.Operacional.Loja.Cons01.BV#...LojaDash#...LojaDash/Get" for action Get.
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Cons01.BV", "BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDash", actionContext.ActionDescriptor.ActionName));
		}
	}
}
