/*
 * Mounts an OData route whose model holds two entity sets. Two namespaces are imported, so the
 * classes named in GetEdmModel may come from either one. Start orders the conventions and maps the
 * route.
 */
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;

using Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
  public static class BeltaroOperacionalLojaCargaNotaFiscalSerieODataStart
  {
    public static void Start()
    {
      var routingConventions = ODataRoutingConventions.CreateDefault();
      // Index 0 places the custom convention ahead of every default convention for this route.
      routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaNotaFiscalSerieFeed"));
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCargaNotaFiscalSerieODataRoute", "BeltaroOperacionalLojaCargaNotaFiscalSerieOData", model: GetEdmModel(), pathHandler: new DefaultODataPathHandler(), routingConventions: routingConventions);
    }

    private static IEdmModel GetEdmModel()
    {
      // Each class registered here needs a key the convention builder can infer, or the model
      // cannot be built.
      var builder = new ODataConventionModelBuilder();
      builder.EntitySet<MvdDocumentoSerieFilial>("MvdDocumentoSerieFilial");
      builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");

      return builder.GetEdmModel();
    }
  }
}
