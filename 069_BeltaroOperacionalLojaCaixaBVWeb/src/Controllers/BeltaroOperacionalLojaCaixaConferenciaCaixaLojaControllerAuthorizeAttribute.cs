/*
 * Web API authorization filter: it allows a request only when
 * BeltaroAutorization.CheckAuthorization accepts a permission key built from a fixed module name,
 * the fixed service name and the name of the action being called. Each action of the service is
 * therefore checked under its own key.
 */
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Autorizacao funcionalidades Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCaixaConferenciaCaixaLoja
    /// </summary>
    public class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Returning false makes the base AuthorizeAttribute reject the request before the action
        /// runs.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The key is module#service#service/action, with the service name repeated; for action
            // Salvar it reads
            // "Beltaro.Operacional.Loja.Caixa.BV#BeltaroOperacionalLojaCaixaConferenciaCaixaLoja#BeltaroOperacionalLojaCaixaConferenciaCaixaLoja/Salvar".
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Caixa.BV", "BeltaroOperacionalLojaCaixaConferenciaCaixaLoja", actionContext.ActionDescriptor.ActionName));
        }
    }
}
