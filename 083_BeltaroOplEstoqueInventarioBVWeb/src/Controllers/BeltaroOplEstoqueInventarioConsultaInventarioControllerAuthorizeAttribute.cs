namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
  using Beltaro.Business.Tools;

  /// <summary>
  /// Per-action authorization of the BeltaroOplEstoqueInventarioConsultaInventario controller, with the same key
  /// scheme as its siblings ("module#feed#feed/actionName").
  /// </summary>
  public class BeltaroOplEstoqueInventarioConsultaInventarioControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
  {
    protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
    {
      return BeltaroAutorization.CheckAuthorization(actionContext, string.Format ("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Inventario.BV", "BeltaroOplEstoqueInventarioConsultaInventario", actionContext.ActionDescriptor.ActionName));
    }
  }
}
