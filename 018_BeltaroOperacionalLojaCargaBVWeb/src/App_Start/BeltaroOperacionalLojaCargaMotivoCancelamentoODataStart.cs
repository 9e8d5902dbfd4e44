/*
 * Mounts an OData route over three entity sets on the shared Web API route table. Start wires
 * conventions, path handler and model together, and GetEdmModel builds a new model on each call,
 * which the mapped route then keeps.
 */
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;

using Beltaro.Operacional.Loja.Carga.BV.MotivoCancelamento;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
  public static class BeltaroOperacionalLojaCargaMotivoCancelamentoODataStart
  {
    public static void Start()
    {
      var routingConventions = ODataRoutingConventions.CreateDefault();
      // Index 0 gives the custom convention first pick of controller and action, before the
      // defaults from CreateDefault.
      routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaMotivoCancelamentoFeed"));
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCargaMotivoCancelamentoODataRoute", "BeltaroOperacionalLojaCargaMotivoCancelamentoOData", model: GetEdmModel(), pathHandler: new DefaultODataPathHandler(), routingConventions: routingConventions);
    }

    private static IEdmModel GetEdmModel()
    {
      // Each type needs a key the convention builder can infer from its public properties,
      // otherwise building the model fails.
      var builder = new ODataConventionModelBuilder();
      builder.EntitySet<LjvMotivoCancelamento>("LjvMotivoCancelamento");
      builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
      builder.EntitySet<LjvMotivoCancelamentoBandeira>("LjvMotivoCancelamentoBandeira");

      return builder.GetEdmModel();
    }
  }
}
