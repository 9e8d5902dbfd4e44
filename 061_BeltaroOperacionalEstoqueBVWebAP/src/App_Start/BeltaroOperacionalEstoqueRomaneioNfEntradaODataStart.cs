/*
 * Registers the largest entry-invoice slip model under the prefix
 * BeltaroOperacionalEstoqueRomaneioNfEntradaOData. GetEdmModel adds the slip, its items, related
 * notes, item relations, item critiques and return notes, each paired with a ParentComposition
 * set. Start places a containment convention before the defaults and maps the route once on the
 * shared global configuration.
 */
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada;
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

	public static class BeltaroOperacionalEstoqueRomaneioNfEntradaODataStart
	{
        /// <summary>
        /// Run only at startup. Repeating the call would try to add the duplicate route name
        /// BeltaroOperacionalEstoqueRomaneioNfEntradaODataRoute.
        /// </summary>
        public static void Start()
        {
            var odataRoutingConventions = ODataRoutingConventions.CreateDefault();
            // Because this convention comes first, it sees every request under this prefix before
            // any default convention does.
            odataRoutingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueRomaneioNfEntradaFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueRomaneioNfEntradaODataRoute", "BeltaroOperacionalEstoqueRomaneioNfEntradaOData", GetEdmModel(), new DefaultODataPathHandler(), odataRoutingConventions);

        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // Eleven sets are registered: the root StkRomaneio plus five child types, each
            // followed by its ParentComposition counterpart. Each name becomes a URL segment, as
            // in BeltaroOperacionalEstoqueRomaneioNfEntradaOData/StkRomaneioItemCriticas.
            builder.EntitySet<StkRomaneio>("StkRomaneio");
            builder.EntitySet<StkRomaneioItem>("StkRomaneioItem"); 
            builder.EntitySet<StkRomaneioItemParentComposition>("StkRomaneioItemParentComposition");
            // Registering a set name twice in the same builder fails, so a new set needs a name
            // not already used in this list.
            builder.EntitySet<StkRomaneioNotasRelacionadas>("StkRomaneioNotasRelacionadas"); 
            builder.EntitySet<StkRomaneioNotasRelacionadasParentComposition>("StkRomaneioNotasRelacionadasParentComposition");
            builder.EntitySet<StkRomaneioItemRelacao>("StkRomaneioItemRelacao"); 
            builder.EntitySet<StkRomaneioItemRelacaoParentComposition>("StkRomaneioItemRelacaoParentComposition");
            builder.EntitySet<StkRomaneioItemCriticas>("StkRomaneioItemCriticas"); 
            builder.EntitySet<StkRomaneioItemCriticasParentComposition>("StkRomaneioItemCriticasParentComposition");
            builder.EntitySet<StkRomaneioNotasRetornoDevolucao>("StkRomaneioNotasRetornoDevolucao"); 
            builder.EntitySet<StkRomaneioNotasRetornoDevolucaoParentComposition>("StkRomaneioNotasRetornoDevolucaoParentComposition");
            // The builder also adds types that are reachable through navigation properties. The
            // model therefore holds at least these eleven sets' types, not necessarily only them.
            return builder.GetEdmModel();
        }    
}

}
