/*
 * Authorizes this module's controller actions by having BeltaroAutorization check a permission key
 * built from the module, controller and action names.
 */
namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers	
{
	using Beltaro.Business.Tools;
	using System.Web.Http;
	using System.Web.Http.Controllers;
	using System.Web.Http.Filters;

	public class BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			// For example, action GetLcfRtAliqUf gives
			// Beltaro.Adm.Regra.Federado.BV#BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBS#BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBS/GetLcfRtAliqUf.
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBS", actionContext.ActionDescriptor.ActionName));
		}
	}
}
