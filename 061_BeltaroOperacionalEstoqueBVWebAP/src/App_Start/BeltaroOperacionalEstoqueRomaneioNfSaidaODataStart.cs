/*
 * Builds the exit-invoice slip OData service at the prefix
 * BeltaroOperacionalEstoqueRomaneioNfSaidaOData. GetEdmModel registers the slip together with its
 * items, related notes, return notes, critiques, item relations, log and payment sets, most of
 * them alongside a ParentComposition set. Start inserts the containment convention before the
 * defaults and maps the route on the global configuration.
 */
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.RomaneioNfSaida;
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

	public static class BeltaroOperacionalEstoqueRomaneioNfSaidaODataStart
	{
        /// <summary>
        /// Must run once, before the global configuration starts serving requests. The route name
        /// BeltaroOperacionalEstoqueRomaneioNfSaidaODataRoute cannot be added twice.
        /// </summary>
        public static void Start()
        {
            var odataRoutingConventions = ODataRoutingConventions.CreateDefault();
            odataRoutingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueRomaneioNfSaidaFeed"));
            // The path handler parses segments after the prefix against this model. For example,
            // BeltaroOperacionalEstoqueRomaneioNfSaidaOData/StkRomaneioLog resolves to the
            // StkRomaneioLog set registered below.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueRomaneioNfSaidaODataRoute", "BeltaroOperacionalEstoqueRomaneioNfSaidaOData", GetEdmModel(), new DefaultODataPathHandler(), odataRoutingConventions);

        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // Fourteen sets in total. StkRomaneioItemCriticas is the only one registered here
            // without a ParentComposition counterpart.
            builder.EntitySet<StkRomaneio>("StkRomaneio");
            builder.EntitySet<StkRomaneioItem>("StkRomaneioItem"); 
            builder.EntitySet<StkRomaneioItemParentComposition>("StkRomaneioItemParentComposition");
            builder.EntitySet<StkRomaneioNotasRelacionadas>("StkRomaneioNotasRelacionadas"); 
            builder.EntitySet<StkRomaneioNotasRelacionadasParentComposition>("StkRomaneioNotasRelacionadasParentComposition");
            builder.EntitySet<StkRomaneioNotasRetornoDevolucao>("StkRomaneioNotasRetornoDevolucao"); 
            builder.EntitySet<StkRomaneioNotasRetornoDevolucaoParentComposition>("StkRomaneioNotasRetornoDevolucaoParentComposition");
            // Unlike the other child sets, StkRomaneioItemCriticas has no ParentComposition set in
            // this model. A URL segment for that counterpart would not resolve under this prefix.
            builder.EntitySet<StkRomaneioItemCriticas>("StkRomaneioItemCriticas"); 
            builder.EntitySet<StkRomaneioItemRelacao>("StkRomaneioItemRelacao"); 
            builder.EntitySet<StkRomaneioItemRelacaoParentComposition>("StkRomaneioItemRelacaoParentComposition");
            // The log and payment sets, with their ParentComposition pairs, appear only in this
            // route's model and are not part of the entry-invoice service.
            builder.EntitySet<StkRomaneioLog>("StkRomaneioLog"); 
            builder.EntitySet<StkRomaneioLogParentComposition>("StkRomaneioLogParentComposition");
            builder.EntitySet<StkRomaneioNfPagamento>("StkRomaneioNfPagamento"); 
            builder.EntitySet<StkRomaneioNfPagamentoParentComposition>("StkRomaneioNfPagamentoParentComposition");
            // Returns the model built from these registrations. It is built once per Start call
            // and handed to MapODataServiceRoute.
            return builder.GetEdmModel();
        }    
}

}
