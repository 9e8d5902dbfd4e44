/*
 * Maps an OData query service for StkRomaneio and StkRomaneioItem under the prefix
 * BeltaroOperacionalEstoqueRomaneioConsultaOData. Start registers the route once on the global
 * configuration, using conventions where the containment convention runs first and the model built
 * by GetEdmModel.
 */
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.RomaneioConsulta;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.App_Start
{
	/// <summary>
	/// Estes foram gerados como uma opção para configuração de um serviço Odata para este BO, por completeza utilize a documentação da
	/// Classe MapODataServiceRoute
	/// </summary>

	public static class BeltaroOperacionalEstoqueRomaneioConsultaODataStart
	{
        public static void Start()
        {
            var odataRoutingConventions = ODataRoutingConventions.CreateDefault();
            odataRoutingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueRomaneioConsultaFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueRomaneioConsultaODataRoute", "BeltaroOperacionalEstoqueRomaneioConsultaOData", GetEdmModel(), new DefaultODataPathHandler(), odataRoutingConventions);

        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // Both sets live only in this route's model. A request for
            // BeltaroOperacionalEstoqueRomaneioConsultaOData/StkRomaneioItem resolves here, while
            // the same segment under another prefix resolves against that route's model.
            builder.EntitySet<StkRomaneio>("StkRomaneio");
            builder.EntitySet<StkRomaneioItem>("StkRomaneioItem"); 
            return builder.GetEdmModel();
        }    
}

}
