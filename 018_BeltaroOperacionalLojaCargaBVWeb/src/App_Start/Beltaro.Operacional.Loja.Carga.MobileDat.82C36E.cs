/*
 * Exposes thirteen entity sets through one OData route on the global Web API configuration. Start
 * puts a custom convention ahead of the defaults, builds the model through GetEdmModel and maps it
 * under its own prefix. The route holds that model, so classes added to or changed in the builder
 * only reach clients after Start runs again.
 */
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;

using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
  public static class BeltaroOperacionalLojaCargaMobileDatabaseODataStart
  {
    public static void Start()
    {
      var routingConventions = ODataRoutingConventions.CreateDefault();
      // Index 0 means the custom convention is tried first, before the default entity-set and
      // entity conventions, for every request under this prefix.
      routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaMobileDatabaseFeed"));
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCargaMobileDatabaseODataRoute", "BeltaroOperacionalLojaCargaMobileDatabaseOData", model: GetEdmModel(), pathHandler: new DefaultODataPathHandler(), routingConventions: routingConventions);
    }

    private static IEdmModel GetEdmModel()
    {
      // Every type below is registered as an entity set, including the result and parameter types,
      // so each one needs a key that the convention builder can infer.
      var builder = new ODataConventionModelBuilder();
      builder.EntitySet<DatabaseResult>("DatabaseResult");
      builder.EntitySet<LjvLoteBancoLojaConfig>("LjvLoteBancoLojaConfig");
      builder.EntitySet<LjvLoteBancoLojaArquivo>("LjvLoteBancoLojaArquivo");
      builder.EntitySet<StatusResult>("StatusResult");
      builder.EntitySet<DownloadFileResult>("DownloadFileResult");
      // LjvLoteBancoLoja is also registered in the other models in this folder; each route builds
      // its own copy, so changing the class changes all those endpoints together.
      builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
      builder.EntitySet<LjvLoteBancoLojaArquivoStep>("LjvLoteBancoLojaArquivoStep");
      builder.EntitySet<UploadFileResult>("UploadFileResult");
      builder.EntitySet<UploadFile>("UploadFile");
      builder.EntitySet<LjvLoteBancoLojaUpload>("LjvLoteBancoLojaUpload");
      builder.EntitySet<ParametersGetFiles>("ParametersGetFiles");
      builder.EntitySet<DatabaseParameters>("DatabaseParameters");
      builder.EntitySet<ApplicationVersion>("ApplicationVersion");

      return builder.GetEdmModel();
    }
  }
}
