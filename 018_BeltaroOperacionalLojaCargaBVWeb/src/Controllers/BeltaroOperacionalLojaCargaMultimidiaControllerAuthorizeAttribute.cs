/*
 * An authorization attribute for Web API actions whose IsAuthorized override returns true for
 * every action context.
 */
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
	public class BeltaroOperacionalLojaCargaMultimidiaControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			return true;
		}
	}
}
