using System.Web;
using System.Web.Http;
using System.Web.Http.Routing;
using System.Net.Http;
using Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
	public class BeltaroOperacionalLojaApoioMotivoDevolucaoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
	{
	  protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
	  {
      // The permission key is built from the action name. For example, GetLjvMotivoDevolucao gives
      // "Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioMotivoDevolucao#BeltaroOperacionalLojaApoioMotivoDevolucao/GetLjvMotivoDevolucao",
      // so renaming an action changes the permission it needs.
      return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}",
                                        "Beltaro.Operacional.Loja.Apoio.BV",
                                        "BeltaroOperacionalLojaApoioMotivoDevolucao",
																				actionContext.ActionDescriptor.ActionName));
	  }
	}
}
