/*
 * Registers an OData route at the prefix BeltaroOperacionalEstoqueRomaneioDevolucaoOData with
 * three sets: StkRomaneio, StkRomaneioItem and StkRomaneioItemParentComposition. Start tries the
 * containment convention before the defaults and attaches the resulting route to
 * GlobalConfiguration.
 */
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.RomaneioDevolucao;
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

	public static class BeltaroOperacionalEstoqueRomaneioDevolucaoODataStart
	{
        public static void Start()
        {
            var odataRoutingConventions = ODataRoutingConventions.CreateDefault();
            odataRoutingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueRomaneioDevolucaoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueRomaneioDevolucaoODataRoute", "BeltaroOperacionalEstoqueRomaneioDevolucaoOData", GetEdmModel(), new DefaultODataPathHandler(), odataRoutingConventions);

        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // Registration order does not affect routing. The set names are matched by the path
            // handler, and adding a set here makes it addressable as a new URL segment under this
            // prefix.
            builder.EntitySet<StkRomaneio>("StkRomaneio");
            builder.EntitySet<StkRomaneioItem>("StkRomaneioItem"); 
            builder.EntitySet<StkRomaneioItemParentComposition>("StkRomaneioItemParentComposition");
            return builder.GetEdmModel();
        }    
}

}
