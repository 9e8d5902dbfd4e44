/*
 * Authorizes each request to the adjustment-items feed by building a per-action permission key
 * from a fixed module name, the feed name given twice and the action name.
 * BeltaroAutorization.CheckAuthorization receives this key with the request context, and its
 * answer decides access.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
  using Beltaro.Business.Tools;

  public class BeltaroOplEstoqueInventarioInventarioAjusteItensControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
  {
    protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
    {
      // Example: for action GetStkColeta the key is
      // "Beltaro.Opl.Estoque.Inventario.BV#BeltaroOplEstoqueInventarioInventarioAjusteItens#BeltaroOplEstoqueInventarioInventarioAjusteItens/GetStkColeta".
      return BeltaroAutorization.CheckAuthorization(actionContext, string.Format ("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Inventario.BV", "BeltaroOplEstoqueInventarioInventarioAjusteItens", actionContext.ActionDescriptor.ActionName));
    }
  }
}
