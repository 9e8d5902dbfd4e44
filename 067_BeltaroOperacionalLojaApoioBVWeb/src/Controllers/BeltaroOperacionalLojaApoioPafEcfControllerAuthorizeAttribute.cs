/*
 * Authorizes actions by building a permission key from the project name, the controller name and
 * the called action, then passing it to BeltaroAutorization.CheckAuthorization.
 */
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers {
	public class BeltaroOperacionalLojaApoioPafEcfControllerAuthorizeAttribute : AuthorizeAttribute {
		
		protected override bool IsAuthorized(HttpActionContext actionContext) {
			// For the SaveChanges action the key is
			// "Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioPafEcf#BeltaroOperacionalLojaApoioPafEcf/SaveChanges".
			return BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Operacional.Loja.Apoio.BV"}#{"BeltaroOperacionalLojaApoioPafEcf"}#{"BeltaroOperacionalLojaApoioPafEcf"}/{actionContext.ActionDescriptor.ActionName}");
		}
    }
} 
