/*
 * Registers five entity sets on their own OData route in the global Web API configuration. Start
 * builds the conventions with a custom one first, takes the model from GetEdmModel and maps the
 * route under a unique name and prefix.
 */
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;

using Beltaro.Operacional.Loja.Carga.BV.OperacaoVenda;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
  public static class BeltaroOperacionalLojaCargaOperacaoVendaODataStart
  {
    public static void Start()
    {
      var routingConventions = ODataRoutingConventions.CreateDefault();
      // First position lets the custom convention handle matching paths before the defaults from
      // CreateDefault.
      routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaOperacaoVendaFeed"));
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCargaOperacaoVendaODataRoute", "BeltaroOperacionalLojaCargaOperacaoVendaOData", model: GetEdmModel(), pathHandler: new DefaultODataPathHandler(), routingConventions: routingConventions);
    }

    private static IEdmModel GetEdmModel()
    {
      // Each registered class needs an inferable key, and each set name must be unique within this
      // model because it becomes the URL segment.
      var builder = new ODataConventionModelBuilder();
      builder.EntitySet<LjvOperacaoVenda>("LjvOperacaoVenda");
      builder.EntitySet<LjvOperacaoVendaCondPgto>("LjvOperacaoVendaCondPgto");
      builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
      builder.EntitySet<LjvOperacaoVendaLoja>("LjvOperacaoVendaLoja");
      builder.EntitySet<LjvOperacaoVendaTipoCliente>("LjvOperacaoVendaTipoCliente");

      return builder.GetEdmModel();
    }
  }
}
