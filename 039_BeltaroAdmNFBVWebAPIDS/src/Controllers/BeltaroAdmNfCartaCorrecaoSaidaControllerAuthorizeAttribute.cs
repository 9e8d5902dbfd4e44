using System;
using System.Web;
using System.Web.Http.Controllers;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Implementa o objeto que tem a finalidade de validar autorização de acesso aos métodos dos controladores de serviços.
    /// </summary>
    public class BeltaroAdmNfCartaCorrecaoSaidaControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override Boolean IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfCartaCorrecaoSaida", actionContext.ActionDescriptor.ActionName));
        }
    }
}
