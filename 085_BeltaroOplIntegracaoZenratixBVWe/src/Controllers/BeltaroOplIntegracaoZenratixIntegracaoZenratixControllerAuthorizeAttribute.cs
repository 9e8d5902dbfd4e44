using Beltaro.Business.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.Controllers
{
    /// <summary>Autorização</summary>
    /// <remarks>Autorização</remarks>
    public class BeltaroOplIntegracaoZenratixIntegracaoZenratixControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>IsAuthorized</summary>
        /// <remarks>IsAuthorized</remarks>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext) =>
            BeltaroAutorization.CheckAuthorization(actionContext, $"Beltaro.Opl.Integracao.Zenratix.BV#BeltaroOplIntegracaoZenratixIntegracaoZenratix#BeltaroOplIntegracaoZenratixIntegracaoZenratix/{actionContext.ActionDescriptor.ActionName}");
    }
}
