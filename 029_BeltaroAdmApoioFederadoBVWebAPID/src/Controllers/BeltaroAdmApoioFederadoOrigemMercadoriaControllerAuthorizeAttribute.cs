/*
 * Authorizes requests to the OrigemMercadoria controllers by building a permission key from the
 * application, the controller and the current action name, and passing it with the request context
 * to the shared authorization check.
 */
using Beltaro.Business.Tools;
using System;
using System.Web.Http.Controllers;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
	public class BeltaroAdmApoioFederadoOrigemMercadoriaControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
	{
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
            // Example: for GetLcfOrigemMercadoria the key is
            // Beltaro.Adm.Apoio.Federado.BV#BeltaroAdmApoioFederadoOrigemMercadoria#BeltaroAdmApoioFederadoOrigemMercadoria/GetLcfOrigemMercadoria.
            return BeltaroAutorization.CheckAuthorization(actionContext,String.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoOrigemMercadoria", actionContext.ActionDescriptor.ActionName));
		}
	}
}
