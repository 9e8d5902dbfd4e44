/*
 * Authorizes calls by passing a key of the form module#service#service/ActionName to
 * CheckAuthorization; SaveChanges, for example, ends in "/SaveChanges".
 */
using Beltaro.Business.Tools;
using System.Web.Http.Controllers;
using System.Web.Http;

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalCadastroBaseGrupoEconomicoControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Only the action name varies; the other parts are fixed.
            return BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Operacional.CadastroBase.BV"}#{"BeltaroOperacionalCadastroBaseGrupoEconomico"}#{"BeltaroOperacionalCadastroBaseGrupoEconomico"}/{actionContext.ActionDescriptor.ActionName}");
        }
    }
}
