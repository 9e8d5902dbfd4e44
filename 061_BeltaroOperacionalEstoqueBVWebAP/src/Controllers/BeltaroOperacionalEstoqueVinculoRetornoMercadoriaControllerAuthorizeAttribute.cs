using System.Web.Http;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers {
    /// <summary>
    /// Authorizes each action by a permission string built from the module, the service name and
    /// the action name.
    /// </summary>
    public class BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorizeAttribute : AuthorizeAttribute {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext) {            
            // The service name appears twice because {1} is used twice; for GetStkRomaneio the
            // string is
            // "Beltaro.Operacional.Estoque.BV#BeltaroOperacionalEstoqueVinculoRetornoMercadoria#BeltaroOperacionalEstoqueVinculoRetornoMercadoria/GetStkRomaneio".
            // Renaming an action therefore changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueVinculoRetornoMercadoria", actionContext.ActionDescriptor.ActionName));
        }
    }
}
