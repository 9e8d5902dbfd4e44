/*
 * Web API authorization filter that passes each request's action context, plus a key built from
 * fixed names and the action name, to an external checker whose result decides access.
 */
#pragma warning disable 1591
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Security.Principal;
using System.Web;

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
  public class BeltaroOperacionalCadastroBaseLojaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The second placeholder is used twice, so the action GetLjvLoja yields
            // "Beltaro.Operacional.CadastroBase.BV#BeltaroOperacionalCadastroBaseLoja#BeltaroOperacionalCadastroBaseLoja/GetLjvLoja".
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.CadastroBase.BV", "BeltaroOperacionalCadastroBaseLoja", actionContext.ActionDescriptor.ActionName));
        }
    }
}
