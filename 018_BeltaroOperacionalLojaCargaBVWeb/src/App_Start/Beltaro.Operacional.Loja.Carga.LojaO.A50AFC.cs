/*
 * Builds an OData model of seven entity sets and mounts it on the application-wide Web API route
 * table. Start creates the routing conventions, calls GetEdmModel once and maps one named route;
 * no state is kept between calls.
 */
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;

using Beltaro.Operacional.Loja.Carga.BV.Loja;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
  /// <summary>
  /// Registers the OData endpoint for store and warehouse records under the
  /// "BeltaroOperacionalLojaCargaLojaOData" URL prefix.
  /// </summary>
  public static class BeltaroOperacionalLojaCargaLojaODataStart
  {
    public static void Start()
    {
      var routingConventions = ODataRoutingConventions.CreateDefault();
      // Inserting at index 0 makes this custom convention the first one asked to choose a
      // controller and action, ahead of every default convention.
      routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaLojaFeed"));
      // The route name must stay distinct from every other route in the global configuration; the
      // prefix becomes the first URL segment, so ~/BeltaroOperacionalLojaCargaLojaOData/CatLoja
      // reaches the CatLoja set.
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCargaLojaODataRoute", "BeltaroOperacionalLojaCargaLojaOData", model: GetEdmModel(), pathHandler: new DefaultODataPathHandler(), routingConventions: routingConventions);
    }

    private static IEdmModel GetEdmModel()
    {
      var builder = new ODataConventionModelBuilder();
      builder.EntitySet<CatLoja>("CatLoja");
      builder.EntitySet<StkDeposito>("StkDeposito");
      builder.EntitySet<StkDepositoParentComposition>("StkDepositoParentComposition");
      builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
      builder.EntitySet<GeoRegiaoMembro>("GeoRegiaoMembro");
      builder.EntitySet<GeoCep>("GeoCep");
      builder.EntitySet<LjvCanalVendaLoja>("LjvCanalVendaLoja");

      return builder.GetEdmModel();
    }
  }
}
