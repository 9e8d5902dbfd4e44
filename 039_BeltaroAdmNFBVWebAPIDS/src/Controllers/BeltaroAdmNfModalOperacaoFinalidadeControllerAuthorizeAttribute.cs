/*
 * Authorizes an action of the ModalOperacaoFinalidade controllers by asking BeltaroAutorization to
 * check a permission key built from module, service and action name.
 */
using System;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{

    public class BeltaroAdmNfModalOperacaoFinalidadeControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override Boolean IsAuthorized(HttpActionContext actionContext)
        {
            // Example: SaveChanges checks
            // "Beltaro.Adm.NF.BV#BeltaroAdmNfModalOperacaoFinalidade#BeltaroAdmNfModalOperacaoFinalidade/SaveChanges".
            return BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Adm.NF.BV"}#{"BeltaroAdmNfModalOperacaoFinalidade"}#{ "BeltaroAdmNfModalOperacaoFinalidade" }/{actionContext.ActionDescriptor.ActionName}");

        }
    }

}
