using Beltaro.Business.Tools;

using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Administrativo.BM.WebAPI.Controllers {
	/// <summary>
	/// Web API authorization filter; each request runs only if the permission check passes.
	/// </summary>
	public class AdministrativoWebApiControllerAuthorizeAttribute : AuthorizeAttribute {
		protected override bool IsAuthorized(HttpActionContext actionContext) {
			// Key is "Beltaro.Administrativo.BM#AdministrativoWebApi#AdministrativoWebApi/" plus
			// the action name; {1} appears twice, so renaming the service changes both parts.
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Administrativo.BM", "AdministrativoWebApi", actionContext.ActionDescriptor.ActionName));
		}
	}
}
