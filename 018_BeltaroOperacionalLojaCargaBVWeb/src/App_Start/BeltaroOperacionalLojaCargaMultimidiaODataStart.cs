/*
 * Publishes the largest model among these start classes after the mobile one, ten entity sets, on
 * a dedicated OData route. Start puts the custom convention first, builds the model via
 * GetEdmModel and maps it; a new model is built on each call to Start.
 */
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;

using Beltaro.Operacional.Loja.Carga.BV.Multimidia;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
  public static class BeltaroOperacionalLojaCargaMultimidiaODataStart
  {
    public static void Start()
    {
      var routingConventions = ODataRoutingConventions.CreateDefault();
      // The custom convention goes at index 0 so it is asked before any default convention.
      routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaMultimidiaFeed"));
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCargaMultimidiaODataRoute", "BeltaroOperacionalLojaCargaMultimidiaOData", model: GetEdmModel(), pathHandler: new DefaultODataPathHandler(), routingConventions: routingConventions);
    }

    private static IEdmModel GetEdmModel()
    {
      // Every class registered below needs a key the builder can infer; related classes found
      // through navigation properties are added to the model without a set of their own.
      var builder = new ODataConventionModelBuilder();
      builder.EntitySet<DocMultimidiaTabelaVarianteValor>("DocMultimidiaTabelaVarianteValor");
      builder.EntitySet<DocMultimidiaTabelaArtigo>("DocMultimidiaTabelaArtigo");
      builder.EntitySet<DocMultimidiaTabelaSku>("DocMultimidiaTabelaSku");
      builder.EntitySet<PrdArtigoVarianteValor>("PrdArtigoVarianteValor");
      builder.EntitySet<PrdArtigo>("PrdArtigo");
      builder.EntitySet<PrdSkuProduto>("PrdSkuProduto");
      builder.EntitySet<MultimidiaArtigo>("MultimidiaArtigo");
      builder.EntitySet<MultimidiaSku>("MultimidiaSku");
      builder.EntitySet<MultimidiaVarianteValor>("MultimidiaVarianteValor");
      // Set names equal their type names, which keeps URL segments such as /PrdArtigo matching the
      // class names.
      builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");

      return builder.GetEdmModel();
    }
  }
}
