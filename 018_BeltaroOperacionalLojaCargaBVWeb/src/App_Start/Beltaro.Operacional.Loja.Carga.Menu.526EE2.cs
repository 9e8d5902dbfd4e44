/*
 * Mounts a second OData endpoint on the global route table, this time over four entity sets. Start
 * assembles the conventions and the route, and GetEdmModel supplies a model that is built once for
 * each call to Start.
 */
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;

using Beltaro.Operacional.Loja.Carga.BV.Menu;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
  public static class BeltaroOperacionalLojaCargaMenuODataStart
  {
    public static void Start()
    {
      var routingConventions = ODataRoutingConventions.CreateDefault();
      // CreateDefault returns a new list, so putting this convention first changes routing for
      // this route only and not for the other endpoints.
      routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaMenuFeed"));
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCargaMenuODataRoute", "BeltaroOperacionalLojaCargaMenuOData", model: GetEdmModel(), pathHandler: new DefaultODataPathHandler(), routingConventions: routingConventions);
    }

    private static IEdmModel GetEdmModel()
    {
      // The convention builder reads each class's public properties and key, so each of the four
      // types needs a key it can infer before GetEdmModel can succeed.
      var builder = new ODataConventionModelBuilder();
      builder.EntitySet<TcsModuloAutorizacao>("TcsModuloAutorizacao");
      builder.EntitySet<TcsModuloMenuAutorizacao>("TcsModuloMenuAutorizacao");
      builder.EntitySet<TcsTransacaoAutorizacao>("TcsTransacaoAutorizacao");
      builder.EntitySet<TcsTransacaoMenuAutorizacao>("TcsTransacaoMenuAutorizacao");

      return builder.GetEdmModel();
    }
  }
}
