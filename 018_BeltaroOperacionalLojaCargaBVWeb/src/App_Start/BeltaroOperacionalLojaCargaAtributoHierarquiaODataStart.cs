/*
 * Publishes an OData route for the attribute-hierarchy model at application pre-start. The model
 * holds just two entity sets, TcsAtributo and LjvLoteBancoLoja, and Start maps the route using the
 * model GetEdmModel returns.
 */
using Beltaro.DataService;
using Microsoft.Data.Edm;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.OData.Builder;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start.BeltaroOperacionalLojaCargaAtributoHierarquiaODataStart), "Start")]

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start 
{
	/// <summary>
	/// Classe de configuração de start da Web Api OData para <see cref="Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCargaAtributoHierarquiaFeedController"/>.
	/// </summary>
    public static class BeltaroOperacionalLojaCargaAtributoHierarquiaODataStart
    {
		/// <summary>
		/// Configura o start da Web Api OData para <see cref="Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCargaAtributoHierarquiaFeedController"/>.
		/// </summary>
        public static void Start()
        {
            // CreateDefault returns a fresh, mutable list, so inserting into it affects only this
            // route.
            var conventionswithContainment = ODataRoutingConventions.CreateDefault();
			conventionswithContainment.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaAtributoHierarquiaFeed"));
			// Mapping writes to GlobalConfiguration.Configuration, so it has to happen before Web
			// API serves its first request; the pre-start hook ensures that.
			GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
				"BeltaroOperacionalLojaCargaAtributoHierarquiaODataRoute",
				"BeltaroOperacionalLojaCargaAtributoHierarquiaOData",
				GetEdmModel(),
				new DefaultODataPathHandler(),
				conventionswithContainment);
        }
		
		static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // Set names double as path segments, so
            // BeltaroOperacionalLojaCargaAtributoHierarquiaOData/TcsAtributo addresses this set.
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.TcsAtributo>("TcsAtributo");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
