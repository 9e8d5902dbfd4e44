using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalEstoqueRomaneioControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Permission key has the form
            // "Beltaro.Operacional.Estoque.BV#BeltaroOperacionalEstoqueRomaneio#BeltaroOperacionalEstoqueRomaneio/ActionName",
            // e.g. ".../ConsultarKardex"; renaming an action changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueRomaneio", actionContext.ActionDescriptor.ActionName));
        }
    }
}
