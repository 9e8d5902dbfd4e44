/*
 * Sets up the attribute OData service before the application starts. Start puts a containment
 * convention ahead of the defaults, then maps a route whose model, built in GetEdmModel, exposes
 * seven entity sets covering attributes, their definitions, multimedia attributes, hierarchy
 * levels and LjvLoteBancoLoja.
 */
using Beltaro.DataService;
using Microsoft.Data.Edm;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.OData.Builder;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start.BeltaroOperacionalLojaCargaAtributoODataStart), "Start")]

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start 
{
	/// <summary>
	/// Classe de configuração de start da Web Api OData para <see cref="Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCargaAtributoFeedController"/>.
	/// </summary>
    public static class BeltaroOperacionalLojaCargaAtributoODataStart
    {
		/// <summary>
		/// Configura o start da Web Api OData para <see cref="Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCargaAtributoFeedController"/>.
		/// </summary>
        public static void Start()
        {
            var conventionswithContainment = ODataRoutingConventions.CreateDefault();
			// At index 0 this convention is tried first; the default conventions handle only
			// requests it does not pick an action for.
			conventionswithContainment.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaAtributoFeed"));
			// The route name and URL prefix are unique to this class, which lets it live in the
			// same global route table as the other OData start classes.
			GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
				"BeltaroOperacionalLojaCargaAtributoODataRoute",
				"BeltaroOperacionalLojaCargaAtributoOData",
				GetEdmModel(),
				new DefaultODataPathHandler(),
				conventionswithContainment);
        }
		
		static IEdmModel GetEdmModel()
        {
            // Keys and properties come from the CLR types by convention, so a type whose key
            // cannot be inferred fails model building at startup.
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // A request such as GET BeltaroOperacionalLojaCargaAtributoOData/TcsAtributo resolves
            // to this set.
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributo>("TcsAtributo");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Atributo.DocMultimidiaAtributo>("DocMultimidiaAtributo");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributo>("CatAtributo");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Atributo.TcsAtributoDefinicao>("TcsAtributoDefinicao");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Atributo.PrdMercadologicoNivel>("PrdMercadologicoNivel");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Atributo.CatAtributoDefinicao>("CatAtributoDefinicao");
            // The set name repeats in the other start classes, but each route has its own model,
            // so the names never collide.
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Atributo.LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
