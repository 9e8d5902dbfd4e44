using Beltaro.Business.Tools;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers {

    public class BeltaroOperacionalLojaCargaMenuControllerAuthorizeAttribute : AuthorizeAttribute {
        protected override bool IsAuthorized(HttpActionContext actionContext) {

            // Builds the permission key from the action name, e.g. GetTcsModuloAutorizacao gives
            // "Beltaro.Operacional.Loja.Carga.BV#BeltaroOperacionalLojaCargaMenu#BeltaroOperacionalLojaCargaMenu/GetTcsModuloAutorizacao";
            // renaming an action changes the permission it needs.
            var securedController = string.Format(
                "{0}#{1}#{1}/{2}",
                "Beltaro.Operacional.Loja.Carga.BV",
                "BeltaroOperacionalLojaCargaMenu",
                actionContext.ActionDescriptor.ActionName
            );

            return BeltaroAutorization.CheckAuthorization(actionContext, securedController);
        }
    }
}
