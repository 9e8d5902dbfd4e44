/*
 * Registers an OData route whose model holds three entity sets, including LjvLoteBancoLoja as in
 * most sibling endpoints. Start orders the conventions, gets the model from GetEdmModel and maps
 * the route under a prefix that no other route uses.
 */
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;

using Beltaro.Operacional.Loja.Carga.BV.PafEcfEstoqueControle;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
  public static class BeltaroOperacionalLojaCargaPafEcfEstoqueControleODataStart
  {
    public static void Start()
    {
      var routingConventions = ODataRoutingConventions.CreateDefault();
      // Placing the custom convention at the head of the list lets it handle a path before any
      // default convention sees it.
      routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaPafEcfEstoqueControleFeed"));
      // A second call would try to add the same route name to the global route table again.
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCargaPafEcfEstoqueControleODataRoute", "BeltaroOperacionalLojaCargaPafEcfEstoqueControleOData", model: GetEdmModel(), pathHandler: new DefaultODataPathHandler(), routingConventions: routingConventions);
    }

    private static IEdmModel GetEdmModel()
    {
      var builder = new ODataConventionModelBuilder();
      builder.EntitySet<StkPafEcfEstoqueControle>("StkPafEcfEstoqueControle");
      builder.EntitySet<StkPafEcfEstoqueControleItens>("StkPafEcfEstoqueControleItens");
      builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");

      return builder.GetEdmModel();
    }
  }
}
