/*
 * Registers one OData route whose model holds three entity sets. Start places a custom routing
 * convention ahead of the defaults, takes the model from GetEdmModel and maps it under a prefix
 * that becomes the first segment of every URL.
 */
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;

using Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
  public static class BeltaroOperacionalLojaCargaMotivoDescontoODataStart
  {
    public static void Start()
    {
      var routingConventions = ODataRoutingConventions.CreateDefault();
      // Being first in the list, this convention is consulted before the default routing
      // conventions for paths under this route.
      routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaMotivoDescontoFeed"));
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCargaMotivoDescontoODataRoute", "BeltaroOperacionalLojaCargaMotivoDescontoOData", model: GetEdmModel(), pathHandler: new DefaultODataPathHandler(), routingConventions: routingConventions);
    }

    private static IEdmModel GetEdmModel()
    {
      var builder = new ODataConventionModelBuilder();
      builder.EntitySet<LjvMotivoDesconto>("LjvMotivoDesconto");
      builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
      // The name passed to EntitySet is the URL segment, so it must stay unique within this model.
      builder.EntitySet<LjvMotivoDescontoBandeira>("LjvMotivoDescontoBandeira");

      return builder.GetEdmModel();
    }
  }
}
