/*
 * Gates Web API actions by building a permission key from fixed module and feature names plus the
 * called action's name. It then hands that key and the request context to
 * BeltaroAutorization.CheckAuthorization.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.Net.Http;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// The base class's Users and Roles checks are not called here, so only the permission
        /// lookup decides access.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Key is "module#feature#feature/ActionName", e.g. ending
            // "#BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLoja/Get" for a Get action;
            // renaming an action changes the permission it needs.
            string funcionalidade = "Beltaro.Operacional.Loja.Caixa.BV" + "#" + "BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLoja" + "#" + "BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLoja" + "/" + actionContext.ActionDescriptor.ActionName;
            // A false result makes AuthorizeAttribute reject the request with 401 Unauthorized.
            return BeltaroAutorization.CheckAuthorization(actionContext, funcionalidade);
        }
    }
}
