/*
 * Authorizes Web API actions by passing the request context and a key for the current action to
 * BeltaroAutorization.CheckAuthorization, whose result is the answer.
 */
#region BeltaroOperacionalCadastroBaseVendedorControllerAuthorizeAttribute

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
    using System.Web.Http;
    using System.Web.Http.Controllers;

    /// <summary>
    /// Classe automática BeltaroOperacionalCadastroBaseVendedorControllerAuthorizeAttribute
    /// </summary>
    public class BeltaroOperacionalCadastroBaseVendedorControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Processa a validação do atributo.
        /// </summary>
        /// <param name="actionContext">Contexto</param>
        /// <returns>Se passou na validação</returns>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The key reuses {1}, so for action GetLjvVendedor it is
            // "Beltaro.Operacional.CadastroBase.BV#BeltaroOperacionalCadastroBaseVendedor#BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedor".
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.CadastroBase.BV", "BeltaroOperacionalCadastroBaseVendedor", actionContext.ActionDescriptor.ActionName));
        }
    }
}

#endregion
