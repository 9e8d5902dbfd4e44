/*
 * Gates Web API actions by building a permission key from the action name and letting
 * BeltaroAutorization.CheckAuthorization decide.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    using System.Web.Http;
    using System.Web.Http.Controllers;
    using Beltaro.Business.Tools;

    /// <summary>
    /// Overrides IsAuthorized without calling the base, so Roles and Users settings are not
    /// checked.
    /// </summary>
    public class BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute 
    { 
        /// <summary>
        /// A false result makes the framework reject the request as unauthorized.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext) 
        { 
            // The key repeats the service name: with action "Listar" it reads
            // "Beltaro.Operacional.Loja.Caixa.BV#BeltaroOperacionalLojaCaixaConferenciaCaixa#BeltaroOperacionalLojaCaixaConferenciaCaixa/Listar".
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Caixa.BV", "BeltaroOperacionalLojaCaixaConferenciaCaixa", actionContext.ActionDescriptor.ActionName)); 
        } 
    }
}
