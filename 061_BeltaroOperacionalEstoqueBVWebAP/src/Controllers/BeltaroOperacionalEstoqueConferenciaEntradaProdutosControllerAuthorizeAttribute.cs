/*
 * Authorizes each Web API action by passing the request to BeltaroAutorization.CheckAuthorization
 * with a permission key made of a fixed module path plus the action's name.
 */
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;

using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorizeAttribute : AuthorizeAttribute
	{
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
        	// For GetStkRomaneio, the key ends in "/GetStkRomaneio".
        	return BeltaroAutorization.CheckAuthorization(actionContext, "Beltaro.Operacional.Estoque.BV#BeltaroOperacionalEstoqueConferenciaEntradaProdutos#BeltaroOperacionalEstoqueConferenciaEntradaProdutos/" + actionContext.ActionDescriptor.ActionName);
        }
	}
}
