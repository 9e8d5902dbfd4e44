/*
 * Authorizes NotaFiscalEntrada service actions by sending a module#service#service/ActionName key
 * to BeltaroAutorization.CheckAuthorization, so each action needs its own permission.
 */
using Beltaro.Business.Tools;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmNfNotaFiscalEntradaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Adm.NF.BV"}#{"BeltaroAdmNfNotaFiscalEntrada"}#{"BeltaroAdmNfNotaFiscalEntrada"}/{actionContext.ActionDescriptor.ActionName}");
        }
    }
}
