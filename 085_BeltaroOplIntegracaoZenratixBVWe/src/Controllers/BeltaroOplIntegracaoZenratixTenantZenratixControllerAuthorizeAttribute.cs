using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix;
using Beltaro.Tools;
using Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.Classes;

// web api 2 controller
// https://dotnet.microsoft.com/apps/aspnet/web-api

namespace Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.Controllers
{
    /// <summary>Autorização</summary>
    /// <remarks>Autorização</remarks>
    public class BeltaroOplIntegracaoZenratixTenantZenratixControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>IsAuthorized</summary>
        /// <remarks>IsAuthorized</remarks>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext) =>
            BeltaroAutorization.CheckAuthorization(actionContext, $"Beltaro.Opl.Integracao.Zenratix.BV#BeltaroOplIntegracaoZenratixTenantZenratix#BeltaroOplIntegracaoZenratixTenantZenratix/{actionContext.ActionDescriptor.ActionName}");
    }
}
