/*
 * Authorizes each protected action by building a key from module, service and service/action name,
 * for example ending in '#BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLoja/SaveChanges',
 * and letting BeltaroAutorization decide.
 */
using System.Web.Http;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers {
    public class BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorizeAttribute : AuthorizeAttribute {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext) {
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLoja", actionContext.ActionDescriptor.ActionName));
        }
    }
}
