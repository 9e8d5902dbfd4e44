/*
 * Registers an OData service route under the EstoqueCalculo prefix. Its EDM model holds nine
 * entity sets built by convention from the domain types. Its routing conventions are the defaults
 * with a containment convention for the EstoqueCalculo feed placed ahead of them. Start has to run
 * before the first request so that the route exists.
 */
using Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo;
using Beltaro.DataService;
using Microsoft.Data.Edm;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;

namespace Beltaro.Operacional.Estoque.Calculo.BV.WebAPI.DS.App_Start
{
	public static class BeltaroOperacionalEstoqueCalculoEstoqueCalculoODataStart
	{
		public static void Start()
		{
			IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
			// Inserted at index 0 so this convention is consulted before the defaults. Web API
			// OData tries conventions in list order and uses the first one that selects an action.
			conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueCalculoEstoqueCalculoFeed"));

			GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
					routeName: "BeltaroOperacionalEstoqueCalculoEstoqueCalculoODataRoute",
			        routePrefix: "BeltaroOperacionalEstoqueCalculoEstoqueCalculoOData",
			        model: GetEdmModel(),
			        pathHandler: new DefaultODataPathHandler(),
			        routingConventions: conventions
			);
		}

		private static IEdmModel GetEdmModel()
		{
			ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
			// Each entity set is named after its type, so an OData path segment under this prefix
			// is the class name. The convention builder infers keys and properties from the
			// classes.
			builder.EntitySet<TbcFilial>("TbcFilial");
			builder.EntitySet<LjvLoja>("LjvLoja");
			builder.EntitySet<MvdDocumentoTipo>("MvdDocumentoTipo");
			builder.EntitySet<LcfOperacaoFinalidade>("LcfOperacaoFinalidade");
			builder.EntitySet<StkSaldoSku>("StkSaldoSku");
			builder.EntitySet<LjvAtendimento>("LjvAtendimento");
			builder.EntitySet<LjvAtendimentoItem>("LjvAtendimentoItem");
			builder.EntitySet<StkRomaneioItem>("StkRomaneioItem");
			builder.EntitySet<LjEtlProcessoCalculaEstoque>("LjEtlProcessoCalculaEstoque");
			
			return builder.GetEdmModel();
		}
	}
}
