using System;
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Grants an action of the TerminalLoja controller when the signed-in user holds the permission
    /// "Beltaro.Operacional.CadastroBase.BV#BeltaroOperacionalCadastroBaseTerminalLoja#BeltaroOperacionalCadastroBaseTerminalLoja/&lt;action&gt;"
    /// (missing from the first commit; written like the other modules' controller attributes).
    /// </summary>
    public class BeltaroOperacionalCadastroBaseTerminalLojaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.CadastroBase.BV", "BeltaroOperacionalCadastroBaseTerminalLoja", actionContext.ActionDescriptor.ActionName));
        }
    }
}
