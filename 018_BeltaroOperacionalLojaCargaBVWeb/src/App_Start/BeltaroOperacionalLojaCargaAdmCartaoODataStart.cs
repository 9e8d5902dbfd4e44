/*
 * Registers, before the web application starts, an OData endpoint whose model exposes four
 * card-administration entity sets. WebActivatorEx calls Start, which builds the routing
 * conventions, asks GetEdmModel for the model and maps both onto the global Web API route table
 * under this service's own prefix.
 */
using Beltaro.DataService;
using Microsoft.Data.Edm;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.OData.Builder;

[assembly: WebActivatorEx.PreApplicationStartMethod(typeof(Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start.BeltaroOperacionalLojaCargaAdmCartaoODataStart), "Start")]

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start 
{
	/// <summary>
	/// Classe de configuração de start da Web Api OData para <see cref="Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCargaAdmCartaoFeedController"/>.
	/// </summary>
    public static class BeltaroOperacionalLojaCargaAdmCartaoODataStart
    {
		/// <summary>
		/// Configura o start da Web Api OData para <see cref="Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCargaAdmCartaoFeedController"/>.
		/// </summary>
        public static void Start()
        {
            // The containment convention goes to index 0 so Web API consults it before the stock
            // conventions, because the first convention that selects an action wins.
            var conventionswithContainment = ODataRoutingConventions.CreateDefault();
			conventionswithContainment.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaAdmCartaoFeed"));
			// The route name must be unique in the shared route table, which every sibling start
			// class also writes to at startup.
			GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
				"BeltaroOperacionalLojaCargaAdmCartaoODataRoute",
				"BeltaroOperacionalLojaCargaAdmCartaoOData",
				GetEdmModel(),
				new DefaultODataPathHandler(),
				conventionswithContainment);
        }
		
		static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // Each set name becomes a URL segment, for example GET
            // BeltaroOperacionalLojaCargaAdmCartaoOData/LjvAdmCartaoTarifa reaches this set.
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvAdmCartaoTarifa>("LjvAdmCartaoTarifa");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvLoteBancoLoja>("LjvLoteBancoLoja");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.AdmCartao.LjvTefRede>("LjvTefRede");
            builder.EntitySet<Beltaro.Operacional.Loja.Carga.BV.AdmCartao.FinCredenciadoraCartao>("FinCredenciadoraCartao");
            return builder.GetEdmModel();
        }
    }
}
