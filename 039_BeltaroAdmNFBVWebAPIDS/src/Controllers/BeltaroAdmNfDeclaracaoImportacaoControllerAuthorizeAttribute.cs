/*
 * Decides whether a Web API action may run by passing BeltaroAutorization.CheckAuthorization a
 * permission string built from a fixed module name, the controller name twice and the invoked
 * action's name. The result of that one call is returned unchanged.
 */
using System.Web.Http;
using System.Web.Http.Controllers;

using Beltaro.Business.Common;
using Beltaro.Tools;

using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmNfDeclaracaoImportacaoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
		    // Example: action GetLnfDiAdicao gives
		    // "Beltaro.Adm.NF.BV#BeltaroAdmNfDeclaracaoImportacao#BeltaroAdmNfDeclaracaoImportacao/GetLnfDiAdicao".
		    // Renaming an action changes the permission it needs.
		    return BeltaroAutorization.CheckAuthorization( actionContext, string.Format( "{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfDeclaracaoImportacao", actionContext.ActionDescriptor.ActionName ) );			
        }
    }
}
