/*
 * Maps the article OData service at startup. WebActivatorEx calls Start before the application
 * starts, and Start assembles the routing conventions and the model. GetEdmModel declares eleven
 * entity sets, which all resolve against the same route prefix and path handler.
 */
using Beltaro.DataService;
using Microsoft.Data.Edm;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.OData.Builder;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start.BeltaroOperacionalLojaCargaArtigoODataStart), "Start")]

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start 
{
	/// <summary>
	/// Classe de configuração de start da Web Api OData para <see cref="Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCargaArtigoFeedController"/>.
	/// </summary>
    public static class BeltaroOperacionalLojaCargaArtigoODataStart
    {
		/// <summary>
		/// Configura o start da Web Api OData para <see cref="Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCargaArtigoFeedController"/>.
		/// </summary>
        public static void Start()
        {
            var conventionswithContainment = ODataRoutingConventions.CreateDefault();
			// The string passed here is the controller name Web API derives from a class called
			// BeltaroOperacionalLojaCargaArtigoFeedController, that is, the class name without its
			// Controller suffix.
			conventionswithContainment.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaArtigoFeed"));
			// "BeltaroOperacionalLojaCargaArtigoOData" is the URL prefix, and every request path
			// under it is parsed by DefaultODataPathHandler against the model built below.
			GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
				"BeltaroOperacionalLojaCargaArtigoODataRoute",
				"BeltaroOperacionalLojaCargaArtigoOData",
				GetEdmModel(),
				new DefaultODataPathHandler(),
				conventionswithContainment);
        }
		
		static IEdmModel GetEdmModel()
        {
            // The convention builder infers properties and keys from the CLR types, so an entity
            // type with no key it can infer makes GetEdmModel throw, and startup fails.
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo>("PrdArtigo");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAplicacao>("PrdArtigoAplicacao");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigo>("CatArtigo");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoAtributo>("PrdArtigoAtributo");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoVarianteValor>("PrdArtigoVarianteValor");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoAtributoMercadologico>("CatArtigoAtributoMercadologico");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Artigo.CatArtigoVarianteValor>("CatArtigoVarianteValor");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoBandeira>("PrdArtigoBandeira");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigoCanalVenda>("PrdArtigoCanalVenda");
            // This is the Artigo namespace's LjvLoteBancoLoja type; it can reuse the set name
            // found in the other start classes because each route gets its own separate model.
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Artigo.LjvLoteBancoLoja>("LjvLoteBancoLoja");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdMercadologicoNivel>("PrdMercadologicoNivel");
            return builder.GetEdmModel();
        }
    }
}
