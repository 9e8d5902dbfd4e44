/*
 * Publishes an OData service at the prefix
 * BeltaroOperacionalEstoqueConferenciaEntradaProdutosOData that covers the StkRomaneio and
 * StkRomaneioConferencia sets. Start composes the routing conventions with the model from
 * GetEdmModel into one route on the shared global configuration.
 */
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos;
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

	public static class BeltaroOperacionalEstoqueConferenciaEntradaProdutosODataStart
	{
        public static void Start()
        {
            // CreateDefault returns a new list on each call, so inserting into it here does not
            // change the conventions used by the other OData routes registered in this folder.
            var odataRoutingConventions = ODataRoutingConventions.CreateDefault();
            odataRoutingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueConferenciaEntradaProdutosFeed"));
            // The arguments are, in order, the route name (unique in the route table), the URL
            // prefix, the model, and the path handler that parses the segments after the prefix.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueConferenciaEntradaProdutosODataRoute", "BeltaroOperacionalEstoqueConferenciaEntradaProdutosOData", GetEdmModel(), new DefaultODataPathHandler(), odataRoutingConventions);

        }

        /// <summary>
        /// Builds a new model on every call. Start calls it exactly once.
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<StkRomaneio>("StkRomaneio");
            builder.EntitySet<StkRomaneioConferencia>("StkRomaneioConferencia");
            return builder.GetEdmModel();
        }    
}

}
