/*
 * Wires the catalog OData endpoint into Web API at application pre-start. Start combines a
 * containment convention with the defaults, and GetEdmModel supplies a two-set model for
 * CatCatalogo and LjvLoteBancoLoja.
 */
using Beltaro.DataService;
using Microsoft.Data.Edm;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.OData.Builder;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start.BeltaroOperacionalLojaCargaCatalogoODataStart), "Start")]

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start 
{
	/// <summary>
	/// Classe de configuração de start da Web Api OData para <see cref="Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCargaCatalogoFeedController"/>.
	/// </summary>
    public static class BeltaroOperacionalLojaCargaCatalogoODataStart
    {
		/// <summary>
		/// Configura o start da Web Api OData para <see cref="Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCargaCatalogoFeedController"/>.
		/// </summary>
        public static void Start()
        {
            var conventionswithContainment = ODataRoutingConventions.CreateDefault();
			// The name given is what Web API calls a controller class named
			// BeltaroOperacionalLojaCargaCatalogoFeedController, and inserting at index 0 gives
			// this convention priority over the defaults.
			conventionswithContainment.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaCatalogoFeed"));
			// Requests under the BeltaroOperacionalLojaCargaCatalogoOData prefix are parsed by
			// DefaultODataPathHandler against this route's own model.
			GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
				"BeltaroOperacionalLojaCargaCatalogoODataRoute",
				"BeltaroOperacionalLojaCargaCatalogoOData",
				GetEdmModel(),
				new DefaultODataPathHandler(),
				conventionswithContainment);
        }
		
		static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // Set names become path segments, for example
            // BeltaroOperacionalLojaCargaCatalogoOData/CatCatalogo.
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Catalogo.CatCatalogo>("CatCatalogo");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.Catalogo.LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
