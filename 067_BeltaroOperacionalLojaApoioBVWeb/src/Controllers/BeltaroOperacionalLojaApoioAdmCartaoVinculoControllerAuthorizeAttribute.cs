/*
 * Authorizes Web API actions of the AdmCartaoVinculo screen by handing BeltaroAutorization a key
 * built from the module, screen and action names, with warning 1591 for missing XML comments
 * turned off around the class.
 */
#pragma warning disable 1591

using System.Net.Http;
using System.Security.Principal;

using Beltaro.Business.Tools;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
	public class BeltaroOperacionalLojaApoioAdmCartaoVinculoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
	{
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // {1} appears twice, so an action named GetX is checked under
            // Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioAdmCartaoVinculo#BeltaroOperacionalLojaApoioAdmCartaoVinculo/GetX.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioAdmCartaoVinculo", actionContext.ActionDescriptor.ActionName));
        }
   }
}
#pragma warning restore 1591
