/*
 * Web API authorization filter that allows a request only when a shared check accepts the action
 * context and a key naming this module, controller and invoked action.
 */
using System.Net.Http;
using System.Web.Http;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
	public class BeltaroOperacionalArtigoPrecoRemarcacaoItensControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
		{
			// The action name is appended per request, so an action named Get produces a key
			// ending in "/Get".
			return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Operacional.ArtigoPreco.BV"}#{"BeltaroOperacionalArtigoPrecoRemarcacaoItens"}#{"BeltaroOperacionalArtigoPrecoRemarcacaoItens"}/{actionContext.ActionDescriptor.ActionName}");
		}
	}
}
