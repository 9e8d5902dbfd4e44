/*
 * Authorizes each action of its controller by passing BeltaroAutorization.CheckAuthorization the
 * action context and a key such as
 * Beltaro.Adm.NF.BV#BeltaroAdmNfGeracaoNotaSimbolicaDevolucao#BeltaroAdmNfGeracaoNotaSimbolicaDevolucao/Get
 * for an action named Get.
 */
using Beltaro.Business.Tools;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	public class BeltaroAdmNfGeracaoNotaSimbolicaDevolucaoControllerAuthorizeAttribute : AuthorizeAttribute
	{
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfGeracaoNotaSimbolicaDevolucao", actionContext.ActionDescriptor.ActionName));
        }
    }
}
