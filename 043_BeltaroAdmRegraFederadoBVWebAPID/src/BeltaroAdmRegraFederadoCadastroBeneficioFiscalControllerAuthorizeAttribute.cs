/*
 * Grants or denies a Web API action by building a permission key from fixed module and service
 * names plus the requested action's name, and passing it with the action context to
 * BeltaroAutorization.CheckAuthorization. Both controllers in this document put it on their
 * data-reading and saving actions.
 */
using System.Web.Http;
using System.Net.Http;
using Beltaro.Business.Tools;
using System.Web.Http.Controllers;


namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS
{
	public class BeltaroAdmRegraFederadoCadastroBeneficioFiscalControllerAuthorizeAttribute : AuthorizeAttribute
	{
		/// <summary>
		/// The permission key is "module#service#service/action", e.g.
		/// "Beltaro.Adm.Regra.Federado.BV#BeltaroAdmRegraFederadoCadastroBeneficioFiscal#BeltaroAdmRegraFederadoCadastroBeneficioFiscal/SaveChanges",
		/// so renaming an action changes the permission it requires.
		/// </summary>
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Regra.Federado.BV",
			                                                                       "BeltaroAdmRegraFederadoCadastroBeneficioFiscal",
			                                                                       actionContext.ActionDescriptor.ActionName));
		}
	}
}
