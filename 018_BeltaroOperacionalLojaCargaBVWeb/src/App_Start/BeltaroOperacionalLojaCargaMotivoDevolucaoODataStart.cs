/*
 * Exposes three entity sets through its own OData route on the global configuration. Start creates
 * the routing conventions, calls GetEdmModel once and maps the route by name and prefix; no state
 * is kept between calls.
 */
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;

using Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
  public static class BeltaroOperacionalLojaCargaMotivoDevolucaoODataStart
  {
    public static void Start()
    {
      var routingConventions = ODataRoutingConventions.CreateDefault();
      // Index 0 makes the custom convention the first one tried, so it takes precedence over the
      // defaults whenever it matches a path.
      routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaMotivoDevolucaoFeed"));
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCargaMotivoDevolucaoODataRoute", "BeltaroOperacionalLojaCargaMotivoDevolucaoOData", model: GetEdmModel(), pathHandler: new DefaultODataPathHandler(), routingConventions: routingConventions);
    }

    private static IEdmModel GetEdmModel()
    {
      // The builder infers properties and keys by convention, so each class registered here needs
      // a discoverable key.
      var builder = new ODataConventionModelBuilder();
      builder.EntitySet<LjvMotivoDevolucao>("LjvMotivoDevolucao");
      builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
      builder.EntitySet<LjvMotivoDevolucaoBandeira>("LjvMotivoDevolucaoBandeira");

      return builder.GetEdmModel();
    }
  }
}
