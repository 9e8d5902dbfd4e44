namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    using System.Web.Http;
    using System.Web.Http.Controllers;

    using Beltaro.Business.Tools;

    /// <summary>
    /// Atributo para autorização de acesso à controlller BeltaroOperacionalEstoqueRomaneioNfEntradaController
    /// </summary>    
	public class BeltaroOperacionalEstoqueRomaneioNfEntradaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Método que identifica se um determinado usuário pode acessar a ação do controller
        /// </summary>
        /// <param name="actionContext">Contexto de ação do controller, com informações sobre a usuário</param>
        /// <returns>Retorna se o usuário está autorizado a acessar o método</returns>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The key is module#controller#controller/action, with the controller name placed
            // twice by {1}; an action named Get gives
            // "Beltaro.Operacional.Estoque.BV#BeltaroOperacionalEstoqueRomaneioNfEntrada#BeltaroOperacionalEstoqueRomaneioNfEntrada/Get".
            // The action name comes from the route, so renaming an action changes its key.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueRomaneioNfEntrada", actionContext.ActionDescriptor.ActionName));
        }
    }
}
