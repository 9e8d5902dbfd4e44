/*
 * Publishes two entity sets through a dedicated OData route. Start builds the conventions with the
 * custom one first, calls GetEdmModel for the model and maps the route on the global configuration
 * under a unique name and prefix.
 */
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;

using Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
  public static class BeltaroOperacionalLojaCargaMoedaIndicadorODataStart
  {
    public static void Start()
    {
      var routingConventions = ODataRoutingConventions.CreateDefault();
      // Putting it first means the custom convention decides the action for a matching path before
      // the defaults are tried.
      routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaMoedaIndicadorFeed"));
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCargaMoedaIndicadorODataRoute", "BeltaroOperacionalLojaCargaMoedaIndicadorOData", model: GetEdmModel(), pathHandler: new DefaultODataPathHandler(), routingConventions: routingConventions);
    }

    private static IEdmModel GetEdmModel()
    {
      var builder = new ODataConventionModelBuilder();
      builder.EntitySet<TcsMoedaIndicador>("TcsMoedaIndicador");
      // Set names match the type names, so
      // ~/BeltaroOperacionalLojaCargaMoedaIndicadorOData/LjvLoteBancoLoja addresses this set.
      builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");

      return builder.GetEdmModel();
    }
  }
}
