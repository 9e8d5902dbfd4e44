namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
  using Beltaro.Business.Tools;

  /// <summary>
  /// Same per-action key scheme as the adjustment-items attribute, with the feed name
  /// BeltaroOplEstoqueInventarioInventario.
  /// </summary>
  public class BeltaroOplEstoqueInventarioInventarioControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
  {
    protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
    {
      // {1} is repeated so the key reads "module#feed#feed/actionName".
      return BeltaroAutorization.CheckAuthorization(actionContext, string.Format ("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Inventario.BV", "BeltaroOplEstoqueInventarioInventario", actionContext.ActionDescriptor.ActionName));
    }
  }
}
