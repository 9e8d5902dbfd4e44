using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Web;
using System.Web.Http.Controllers;
using System.Net.Http;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Responsável por verificar se tem acesso ao BeltaroAdmRegraFederadoTipoDocumentoXOperacaoController.
	/// </summary>
	public class BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
	{
		/// <summary>
		/// Verifica se tem Autorização.
		/// </summary>
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			// The permission key has the form "module#controller#controller/action". The
			// controller name appears twice, once alone and once as the action's prefix. This
			// matches the names returned by GetSecurityInfo.
			return BeltaroAutorization.CheckAuthorization(actionContext,
				string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoTipoDocumentoXOperacao", actionContext.ActionDescriptor.ActionName));
		}
	}
}
