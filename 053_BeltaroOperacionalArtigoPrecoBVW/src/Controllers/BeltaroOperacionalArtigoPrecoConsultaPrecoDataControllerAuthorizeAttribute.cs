/*
 * A Web API authorization filter that asks BeltaroAutorization whether the caller may run the
 * current action, using a key of module, ConsultaPrecoData screen twice and action name.
 */
using System.Net.Http;
using System.Web.Http;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
	/// <summary>Checks the ConsultaPrecoData screen permission of each action (module#screen#screen/action).</summary>
	public class BeltaroOperacionalArtigoPrecoConsultaPrecoDataControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
		{
			return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Operacional.ArtigoPreco.BV"}#{"BeltaroOperacionalArtigoPrecoConsultaPrecoData"}#{"BeltaroOperacionalArtigoPrecoConsultaPrecoData"}/{actionContext.ActionDescriptor.ActionName}");
		}
	}
}
