using System.Web.Http.Controllers;

namespace Beltaro.Operacional.Estoque.Calculo.BV.WebAPI.DS.Controllers
{
	public class BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
	{
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			return true;
		}
	}
}
