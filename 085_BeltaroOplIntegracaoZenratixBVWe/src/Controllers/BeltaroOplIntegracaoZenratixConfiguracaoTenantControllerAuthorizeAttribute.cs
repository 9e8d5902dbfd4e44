// Esse código foi gerado por uma ferramenta.
// Versão de Tempo de Execução:4.0.30319.42000
//
// As alterações nesse arquivo podem causar comportamentos inesperados e serão perdidas se
// o código for gerado novamente.
// </auto-generated>

using System.Web.Http;
using Beltaro.Business.Tools;
using Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.Controllers;

namespace Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.Controllers {
	public class BeltaroOplIntegracaoZenratixConfiguracaoTenantControllerAuthorizeAttribute : AuthorizeAttribute {
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext) {
			return BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Opl.Integracao.Zenratix.BV"}#{"BeltaroOplIntegracaoZenratixConfiguracaoTenant"}#{"BeltaroOplIntegracaoZenratixConfiguracaoTenant"}/{actionContext.ActionDescriptor.ActionName}");
		}
	}
}
